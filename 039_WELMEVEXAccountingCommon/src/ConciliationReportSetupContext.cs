/*
 * Collects the inputs for a conciliation report: the selected account, its balance, the bank
 * statement amount, an optional conciliation date, and flags for conciliation date and for all
 * transactions.
 */
using Acomba = WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.Accounting.Common
{
    public class ConciliationReportSetupContext : ReportSetupContextBase
    {
        public Acomba.Account SelectedAccount { get; set; }
        public decimal AccountBalance { get; set; }
        public bool IsForConciliationDate { get; set; }
        public bool IsForAllTransactions { get; set; }
        public decimal BankAccountStatement { get; set; }
        public DateTime? ConciliationDate { get; set; }
    }
}
