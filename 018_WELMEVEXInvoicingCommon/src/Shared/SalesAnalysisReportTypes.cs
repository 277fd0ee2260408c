namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Layout codes for the sales analysis report. Summary shares its code string with the hourly
    /// report's Summary.
    /// </summary>
    public class SalesAnalysisReportTypes : SysEnumBase<SalesAnalysisReportTypes>
    {
        /// <summary>
        /// No details lines, Only summary.
        /// </summary>
        public const string Summary = "100_SUMMARY";
        /// <summary>
        /// Detailed report. One line for every sales analysis intervals.
        /// </summary>
        public const string Detailed = "200_DETAILED";
    }
}
