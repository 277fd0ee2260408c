/*
 * Carries one row of the upcoming payment report as a mutable data holder with no logic. Entry,
 * payment and accounting setup values are each set on their own, so nothing here keeps balance,
 * paid and total amounts consistent.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.UpcomingAPPaymentReport
{
    public class TransactionReportLine
    {
        public TransactionReportLine()
        {

        }

        public Guid APEntryId { get; set; }

        public Guid? APPaymentOnHoldId { get; set; }

        public int APEntryNbDays { get; set; }
        public DateTime? APEntryDate { get; set; }
        public string APEntryType { get; set; }
        public string APEntryNumber { get; set; }
        /// <summary>
        /// The on-hold flag and its string form are stored separately, and neither is derived from
        /// the other, so callers must set both.
        /// </summary>
        public bool APEntryHasOnHoldPayment { get; set; }
        public string APEntryHasOnHoldPaymentStr { get; set; }
        public Decimal APEntryBalance { get; set; }
        public Decimal APEntryPaidAmount { get; set; }
        public Decimal APEntryAmount { get; set; }

        public DateTime? APPaymentDate { get; set; }
        public string APPaymentTerm { get; set; }
        public Decimal APPaymentAmount { get; set; }
        public Decimal APDiscountAmount { get; set; }

        public Guid APAccountingSetupId { get; set; }
        public Int32 APAccountingSetupNumber { get; set; }
    }
}
