/*
 * One cell of a report line: its column Sequence, its value, a format string and a drill-down
 * target id.
 */
using System;

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
    public class ReportColumnData
    {
        public ReportColumnData()
        {
        }

        public int Sequence { get; set; }
        public object Value { get; set; }

        public Guid DrillDownTargetId { get; set; }

        public string FormatString { get; set; }
    }
}
