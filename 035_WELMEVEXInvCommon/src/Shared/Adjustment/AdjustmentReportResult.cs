/*
 * Carries a whole adjustment report: title, date, four header parameter lines, flags for showing
 * supplier, specification and serial number data, and the array of report lines.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.Adjustment
{
    public class AdjustmentReportResult : IReportResult
    {

        public string ReportTitle { get; set; }
        public DateTime ReportDate { get; set; }
        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }
        public bool IsSupplierVisible { get; set; }
        public bool IsSpecificationItemsVisible { get; set; }
        public bool IsSerialNumbersVisible { get; set; }
        public AdjustmentReportLine[] AdjustmentReportLines { get; set; }

        /// <summary>
        /// This explicit interface member returns the same typed array as object[] through array
        /// covariance, not a copy, and returns null when no lines are set.
        /// </summary>
        object[] IReportResult.Lines { get { return AdjustmentReportLines; } }

    }
}
