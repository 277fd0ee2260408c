namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Report layout codes. Only BySalesRep and ByProductCategory produce detail lines, and the
    /// value is stored as a plain string.
    /// </summary>
    public class SalesHourlyAnalysisReportType : SysEnumBase<SalesHourlyAnalysisReportType>
    {
        /// <summary>
        /// No detail line.
        /// </summary>
        public const string Summary = "100_SUMMARY";
        /// <summary>
        /// Line per sales rep.
        /// </summary>
        public const string BySalesRep = "200_DETAILLED_SALESREP";
        /// <summary>
        /// Line per Product Category.
        /// </summary>
        public const string ByProductCategory = "300_DETAILLED_PRODUCTCATEGORY";
    }
}
