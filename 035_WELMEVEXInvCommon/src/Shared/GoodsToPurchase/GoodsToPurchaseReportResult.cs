/*
 * Wraps a finished goods-to-purchase report: header text plus an array of supplier rows, also
 * offered as untyped lines through IReportResult.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.GoodsToPurchase
{
    public class GoodsToPurchaseReportResult : IReportResult
    {
        #region Constructor

        public GoodsToPurchaseReportResult()
        {
        }

        #endregion

        #region Properties

        public string ReportTitle { get; set; }

        public DateTime? ReportDate { get; set; }

        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }

        public GoodsToPurchaseReportLine[] ReportLines { get; set; }

        /// <summary>
        /// Hands back the ReportLines array itself through covariance, so a null array comes out as
        /// null.
        /// </summary>
        object[] IReportResult.Lines
        {
            get
            {
                return ReportLines;
            }
        }

        #endregion Properties
    }
}
