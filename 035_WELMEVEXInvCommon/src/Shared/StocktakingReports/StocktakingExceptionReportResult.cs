/*
 * Extends the generic column-based report result with a total value and the sequence of the value
 * field.
 */
using WELMEVEX.Inv.Common.Shared.Reports;
using WELMEVEX.CRM.Common.Shared.Reports.Util;

namespace WELMEVEX.Inv.Common.Shared.StocktakingReports
{
    public class StocktakingExceptionReportResult : GenericReportResult<INVReportColumnData>
    {
        public decimal TotalValue { get; set; }

        public int ValueFieldSequence { get; set; }
    }
}
