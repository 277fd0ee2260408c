namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Display format codes. Both shows the table and the chart together, so code that checks for
    /// Table or Graph alone must also handle Both.
    /// </summary>
    public class SalesAnalysisFormatTypes : SysEnumBase<SalesAnalysisFormatTypes>
    {
        /// <summary>
        /// Display only table.
        /// </summary>
        public const string Table = "100_TABLE";
        /// <summary>
        /// Display only chart
        /// </summary>
        public const string Graph = "200_GRAPH";
        /// <summary>
        /// Display table and chart together.
        /// </summary>
        public const string Both = "300_BOTH";
    }
}
