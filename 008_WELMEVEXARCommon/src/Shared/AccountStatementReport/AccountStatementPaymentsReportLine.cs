/*
 * Extends a transaction line with the payment figures for account statement payment reports: used
 * amount, amount, balance and payment mode.
 */
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.AR.Common.Shared.AccountStatementReport
{
    public class AccountStatementPaymentsReportLine : AccountStatementTransactionsReportLine
    {
        /// <summary>The used amount</summary>
        public decimal Used { get; set; }

        /// <summary>The amount</summary>
        public decimal Amount { get; set; }

        /// <summary>The balance</summary>
        public decimal Balance { get; set; }

        public PaymentMode PaymentMode { get; set; }
    }
}
