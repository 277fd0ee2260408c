/*
 * Conciliation report result holding an account balance for a date and typed lines, which are also
 * exposed as IReportResult's object array.
 */
namespace WELMEVEX.Accounting.Common
{
    public class ConciliationReportResult: ReportResultBase, IReportResult
    {
        public decimal AccountBalanceForDate { get; set; }
        public ConciliationReportLine[] Lines { get; set; }
        object[] IReportResult.Lines => Lines;
    }
}
