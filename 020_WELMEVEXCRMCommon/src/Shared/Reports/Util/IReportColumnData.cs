/*
 * Marks a report type that carries a list of column definitions.
 */
using System.Collections.Generic;

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
    public interface IReportColumnData
    {
        List<ReportColumnData> ColumnsData { get; set; }
    }
}
