/*
 * Carries the price adjustment report as a whole: title and date, five price column titles, four
 * header parameter lines, a supplier-product flag and the array of report lines.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    /// <summary>
    /// Contient les titres et lignes du rapport des ajustements de prix.
    /// </summary>
    public class PriceAdjustmentReportResult : IReportResult
    {
        public string ReportTitle { get; set; }
        public DateTime ReportDate { get; set; }
        public string Price1Title { get; set; }
        public string Price2Title { get; set; }
        public string Price3Title { get; set; }
        public string Price4Title { get; set; }
        public string Price5Title { get; set; }
        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }
        public bool IsProductSupplierType { get; set; }
        public PriceAdjustmentReportLine[] PriceAdjustmentReportLines { get; set; }

        /// <summary>
        /// Returns the same array as PriceAdjustmentReportLines, seen as object[] through array
        /// covariance, so a null array yields null.
        /// </summary>
        object[] IReportResult.Lines
        {
            get { return PriceAdjustmentReportLines; }
        }
    }
}
