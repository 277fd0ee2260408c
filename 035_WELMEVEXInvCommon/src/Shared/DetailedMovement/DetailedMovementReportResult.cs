/*
 * Wraps a finished detailed movement report: header text plus an array of product rows, also
 * exposed as untyped lines through IReportResult.
 */
namespace WELMEVEX.Inv.Common.Shared.DetailedMovement
{
    using System;

    public class DetailedMovementReportResult : IReportResult
    {
        #region Constructor

        public DetailedMovementReportResult()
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

        public DetailedMovementReportLine[] ReportLines { get; set; }

        /// <summary>
        /// Returns the same array instance through array covariance, so a null ReportLines gives
        /// null here.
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
