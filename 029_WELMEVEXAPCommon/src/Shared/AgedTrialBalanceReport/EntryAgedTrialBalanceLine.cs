/*
 * Holds one entry's row for an aged trial balance: its date, type, number, id, amount and amount
 * paid, plus a fixed-size array of decimal buckets, all exposed through plain properties over
 * private fields.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceReport
{
    public class EntryAgedTrialBalanceLine
    {
        private DateTime entryDate;
        private string entryType;
        private string entryNumber;
        private Guid entryId;
        private decimal entryAmount;
        private decimal entryAmountPaid;

        /// <summary>
        /// The length is fixed once as SupplierAgedTrialBalanceLine.maxNumberOfCycles plus four,
        /// and every element starts at zero. Amounts has no setter, so callers fill this same array
        /// in place.
        /// </summary>
        private decimal[] amounts = new decimal[SupplierAgedTrialBalanceLine.maxNumberOfCycles + 4];

        public EntryAgedTrialBalanceLine()
        {
        }

        public DateTime APEntryDate { get => entryDate; set => entryDate = value; }
        public string APEntryType { get => entryType; set => entryType = value; }
        public string APEntryNumber { get => entryNumber; set => entryNumber = value; }
        public Guid APEntryID { get => entryId; set => entryId = value; }
        public decimal APEntryAmount { get => entryAmount; set => entryAmount = value; }
        public decimal APEntryAmountPaid { get => entryAmountPaid; set => entryAmountPaid = value; }
        public decimal[] Amounts => amounts;
    }
}
