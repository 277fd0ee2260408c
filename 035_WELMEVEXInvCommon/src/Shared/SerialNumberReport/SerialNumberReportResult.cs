/*
 * Packages the serial number report for the shared reporting code: title, type, date, four header
 * parameter lines, the output rows, and the field lists for display, sorting and grouping.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.SerialNumberReport
{
    public class SerialNumberReportResult : IReportResult
    {
        public string ReportTitle { get; set; }
        public string ReportType { get; set; }
        public DateTime ReportDate { get; set; }
        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }
        
        public SerialNumberReportLine[] ProductLines { get; set; }

        public List<ReportField> ReportFields { get; set; }
        public List<ReportField> ReportSortFields { get; set; }
        public List<ReportField> ReportGroupDataFields { get; set; }
        public List<ReportField> ReportGroupFields { get; set; }

        /// <summary>
        /// The explicit implementation hands back the ProductLines array itself as object[] through
        /// array covariance, so no copy is made and a null ProductLines yields null.
        /// </summary>
        object[] IReportResult.Lines
        {
            get
            {
                return ProductLines;
            }
        }
    }
}
