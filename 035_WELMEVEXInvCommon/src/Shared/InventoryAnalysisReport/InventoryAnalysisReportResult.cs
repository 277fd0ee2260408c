/*
 * Carries one inventory analysis report (title, type, date, four header parameter lines, field
 * definitions and product lines) for generic report code that reads it through IReportResult.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.InventoryAnalysisReport
{
    public class InventoryAnalysisReportResult : IReportResult
    {
        public string ReportTitle { get; set; }
        public string ReportType { get; set; }
        public DateTime ReportDate { get; set; }
        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }

        public InventoryAnalysisReportLine[] ProductLines { get; set; }


        public List<ReportField> ReportFields { get; set; }
        /// <summary>
        /// Returns the ProductLines array itself as object[] by array covariance; a null
        /// ProductLines gives null.
        /// </summary>
        object[] IReportResult.Lines { get { return ProductLines; } }
    }
}
