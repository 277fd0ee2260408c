/*
 * Holds the weekly summary figures: previous balance, invoice, interest, adjustment and credit
 * totals, payment and on-hold payment totals with their discounts, and projected and current
 * balances.
 */
using WELMEVEX.Core.Business;
using WELMEVEX.Core.Common;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReport_SummaryLine
    {
        public decimal PreviousBalanceAmount { get; set; }
        public decimal InvoiceTotalAmount { get; set; }
        public decimal InterestChargeTotalAmount { get; set; }
        public decimal AdjustmentsTotalAmount { get; set; }
        public decimal CreditUsedTotalAmount { get; set; }
        public decimal TransactionsTotalAmount { get; set; }
        public decimal BalanceWithTramsactions { get; set; }
        public decimal CreditBankedTotalAmount { get; set; }
        public decimal CreditAppliedTotalAmount { get; set; }
        public decimal NewCreditTotalAmount { get; set; }
        /// <summary>
        /// Per-payment-mode breakdown of payments as AmountPaid items; the array stays null until
        /// assigned, so readers must check before enumerating.
        /// </summary>
        public AmountPaid[] PaymentModeInPayments { get; set; }
        public decimal DiscountInPaymentsTotalAmount { get; set; }
        public decimal PaymentsTotalAmount { get; set; }
        /// <summary>
        /// Same AmountPaid breakdown, kept separately for on-hold payments with its own discount
        /// and total below.
        /// </summary>
        public AmountPaid[] PaymentModeInOnHoldPayments { get; set; }
        public decimal DiscountInOnHoldPaymentsTotalAmount { get; set; }
        public decimal OnHoldPaymentsTotalAmount { get; set; }
        public decimal ProjectedAPBalance { get; set; }
        public decimal APBalance { get; set; }
        public decimal APDiscountOnHold { get; set; }
    }
}
