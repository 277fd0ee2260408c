/*
 * Flat row for the purchase record detail report that pairs an entry's fields with a payment's
 * fields and carries a Sequence value.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.PurchaseRecordDetail
{
    public class TransactionReportLine
    {
        public TransactionReportLine()
        {
        }

        public Guid EntryId { get; set; }
        /// <summary>
        /// Day counts are kept as text, here and in PaymentDays, not as numbers.
        /// </summary>
        public string EntryNbDays { get; set; }
        /// <summary>
        /// Dates are nullable so a row can leave them blank, while the Guid and decimal fields fall
        /// back to Guid.Empty and zero.
        /// </summary>
        public DateTime? EntryDate { get; set; }
        public DateTime? RefEntryDate { get; set; }
        public string EntryType { get; set; }
        public string EntryNumber { get; set; }
        public string EntryDescription { get; set; }
        public string EntryReference { get; set; }
        public string RefEntryCurrency { get; set; }
        public int RefEntryPayable { get; set; }
        public decimal EntryAmount { get; set; }
        public decimal EntrySubTotal { get; set; }

        public Guid PaymentId { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string PaymentNumber { get; set; }
        public string PaymentMode { get; set; }
        public string BankAccount { get; set; }
        public string PaymentDays { get; set; }
        public decimal PaymentAmount { get; set; }
        public decimal PaymentDiscount { get; set; }
        public decimal PaymentAmountDiscount { get; set; }
        public decimal PaymentDue { get; set; }
        public decimal PaymentTotal { get; set; }
        public string EntryPaidToSupplier { get; set; }
        public string PaidToNumber { get; set; }
        /// <summary>
        /// A 64-bit integer, so it can hold values beyond int range.
        /// </summary>
        public Int64 Sequence { get; set; }
    }
}
