namespace WELMEVEX.AR.Common.Shared.CustomerListReport
{
    /// <summary>
    /// Pairs the setup context used to run the report with its typed lines.
    /// </summary>
    public class CustomerListReportResult : IReportResult
    {
        public CustomerListReportResult()
        {
        }

        public CustomerListReportSetupContext Context { get; set; }

        /// <summary>
        /// Exposed as an object array through IReportResult without copying; null here is also null
        /// through the interface.
        /// </summary>
        public CustomerReportLine[] Lines { get; set; }

        // the following member is explicitly implemented since this nested class
        // must strongly typed in order to be correctly serialized over the wire.
        //
        object[] IReportResult.Lines => this.Lines;
    }
}
