namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Filter codes for the hourly analysis. The numeric prefix keeps the codes ordered when sorted
    /// as strings.
    /// </summary>
    public class SalesHourlyAnalysisFilterTypes : SysEnumBase<SalesHourlyAnalysisFilterTypes>
    {
        /// <summary>
        /// Last hour include in closing hour.
        /// </summary>
        public const string IncludeInLastHour = "100_INCLUDE_LASTHOUR";
        /// <summary>
        /// Ignore item to the sales hour analysis.
        /// </summary>
        public const string Ignored = "200_IGNORED";
        /// <summary>
        /// Include item to the sales hour analysis.
        /// </summary>
        public const string Include = "300_INCLUDE";
    }
}
