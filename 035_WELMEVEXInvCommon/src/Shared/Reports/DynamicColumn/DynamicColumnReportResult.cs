using WELMEVEX.CRM.Common.Shared.Reports.Util;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.Reports.DynamicColumn
{
    /// <summary>
    /// Report result whose columns are set at runtime; the fields to bind are listed in
    /// ReportFields rather than fixed by the type.
    /// </summary>
    public class DynamicColumnReportResult : IReportResult

    {
        /// <summary>
        /// Title for the report
        /// </summary>
        public string ReportTitle { get; set; }
        /// <summary>
        /// Report Type : Replenishment/Minimum /etc ...
        /// </summary>
        public string ReportType { get; set; }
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
        /// <summary>
        /// One entry per report row; each line's values are bound through the fields listed in
        /// ReportFields.
        /// </summary>
        public DynamicColumnReportLine[] DynamicColumnLines { get; set; }
        /// <summary>
        /// Fields to bind on the report
        /// </summary>
        public List<ReportField> ReportFields { get; set; }

        /// <summary>
        /// Exposes the typed lines to the report engine as an object array; this returns the same
        /// array instance, so null here means the result has no lines.
        /// </summary>
        object[] IReportResult.Lines { get { return this.DynamicColumnLines; } }
    }
}
