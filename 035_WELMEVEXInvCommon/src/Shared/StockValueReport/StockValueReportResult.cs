/*
 * Holds the output of a stock value report: a title, an optional date, four header parameter lines
 * and the report lines, which generic report code reads through IReportResult.
 */
using WELMEVEX.Report;
using System;

namespace WELMEVEX.Inv.Common.Shared.StockValueReport
{
    public class StockValueReportResult : IReportResult
    {
        #region properties

        public string ReportTitle { get; set; }

        public DateTime? ReportDate { get; set; }

        public string HeaderParamLine1 { get; set; }

        public string HeaderParamLine2 { get; set; }

        public string HeaderParamLine3 { get; set; }

        public string HeaderParamLine4 { get; set; }

        public StockValueReportLine[] StockValueReportLine { get; set; }

        /// <summary>
        /// Array covariance lets the typed array pass as object[], so callers get the same array
        /// instance; this is null when no lines are set.
        /// </summary>
        object[] IReportResult.Lines => StockValueReportLine;

        #endregion
    }
}
