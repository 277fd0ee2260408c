namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Chooses whether the sales analysis is grouped by the sales rep interval or by the territory
    /// interval.
    /// </summary>
    public class SalesAnalysisAnalysisTypes : SysEnumBase<SalesAnalysisAnalysisTypes>
    {
        /// <summary>
        /// Will use sales rep interval.
        /// </summary>
        public const string SalesRep = "100_SALESREP";
        /// <summary>
        /// Will use territory interval.
        /// </summary>
        public const string Territory = "200_TERRITORY";
    }
}
