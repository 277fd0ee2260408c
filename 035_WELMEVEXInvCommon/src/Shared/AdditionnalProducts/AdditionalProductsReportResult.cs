using System;

namespace WELMEVEX.Inv.Common.Shared.AdditionnalProducts
{
    /// <summary>
    /// Result for the additional products report; the report engine reads its lines through
    /// IReportResult.
    /// </summary>
    public class AdditionalProductsReportResult : IReportResult
    {
        /// <summary>
        /// Title for the report
        /// </summary>
        public string ReportTitle { get; set; }
        /// <summary>
        /// Date of the report generation
        /// </summary>
        public DateTime ReportDate { get; set; }
        /// <summary>
        /// Header line 1 parameters
        /// </summary>
        public string HeaderParamLine1 { get; set; }
        /// <summary>
        /// Header line 2 parameters
        /// </summary>
        public string HeaderParamLine2 { get; set; }
        /// <summary>
        /// Header line 3 parameters
        /// </summary>
        public string HeaderParamLine3 { get; set; }
        /// <summary>
        /// Header line 4 parameters
        /// </summary>
        public string HeaderParamLine4 { get; set; }
        public AdditionalProductsReportLine[] AdditionalProductsReportLines { get; set; }

        /// <summary>
        /// Returns the same typed array instance as an object array; null means no lines.
        /// </summary>
        object[] IReportResult.Lines { get { return this.AdditionalProductsReportLines; } }
    }
}
