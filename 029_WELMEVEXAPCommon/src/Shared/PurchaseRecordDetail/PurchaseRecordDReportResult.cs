/*
 * Top-level result of the report: a title, a date, four header text lines and an array of
 * PurchaseRecordDLine supplier groups, also exposed through IReportResult.
 */
using System;
using WELMEVEX.AP.Common.Shared.PurchaseRecordDetail;

namespace WELMEVEX.AP.Common.Shared.PurchaseRecordDetail
{
    public class PurchaseRecordDReportResult : IReportResult
    {
        public PurchaseRecordDReportResult()
        {

        }
        public string ReportTitle { get; set; }
        public DateTime ReportDate { get; set; }
        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }

        public PurchaseRecordDLine[] PurchaseRecordDLines { get; set; }

        /// <summary>
        /// This explicit implementation returns the same array as object[] through array
        /// covariance, so a null array gives null, and storing a non-PurchaseRecordDLine element
        /// through it throws ArrayTypeMismatchException.
        /// </summary>
        object[]
            IReportResult.Lines
        {
            get { return this.PurchaseRecordDLines; }

        }

    }
}
