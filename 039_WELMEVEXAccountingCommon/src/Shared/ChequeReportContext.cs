/*
 * Input for a cheque report: the accounting transaction and a simulation flag.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Report;

namespace WELMEVEX.Accounting.Common.Shared
{
    public class ChequeReportContext: ReportPocoBase
    {
        public bool IsSimulation { get; set; }
        public AccountingTransaction Transaction { get; set; }
    }
}
