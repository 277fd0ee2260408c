/*
 * Flat record describing one payment for the weekly report: id, date, number, supplier, type,
 * mode, and amounts on an account and a payable account.
 */
using WELMEVEX.Core.Common;
using System;

namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public class WeeklyReport_PaymentLine
    {
        public Guid APPaymentId { get; set; }
        /// <summary>
        /// Nullable, so a line may carry no date.
        /// </summary>
        public DateTime? Date { get; set; }
        public string Number { get; set; }
        public string Supplier { get; set; }
        public string Type { get; set; }
        public string PaymentMode { get; set; }
        public string Account { get; set; }
        public decimal Amount { get; set; }
        public string AmountCR { get; set; }
        public string PayableAccount { get; set; }
        public decimal PayableAccountAmount { get; set; }
        public string PayableAccountAmountCR { get; set; }
        /// <summary>
        /// Defaults to false unless set.
        /// </summary>
        public bool IsOnOpenedPeriod { get; set; }
    }
}
