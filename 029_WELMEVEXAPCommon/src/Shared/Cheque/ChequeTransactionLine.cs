/*
 * Describes one entry printed on a cheque page: its entry type in short and full form, entry
 * number and date, entry amount and payment total, and the discount, amount, date and mode of the
 * payment applied to it.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.Cheque
{
    public class ChequeTransactionLine
    {
        private string entryTypeShort;
        private string entryNumber;
        /// <summary>
        /// Dates and amounts are nullable, so a line can leave a value empty instead of showing
        /// zero or DateTime.MinValue, and readers must handle null. The short and full entry types
        /// are set independently.
        /// </summary>
        private DateTime? entryDate;
        private decimal? entryAmount;
        private decimal? entryPaymentTotal;
        private decimal? paymentDiscount;
        private decimal? paymentAmount;
        private DateTime? paymentDate;
        private string paymentMode;
        private string entryType;

        public string APEntryTypeShort { get => entryTypeShort; set => entryTypeShort = value; }
        public string APEntryNumber { get => entryNumber; set => entryNumber = value; }
        public DateTime? APEntryDate { get => entryDate; set => entryDate = value; }
        public decimal? APEntryAmount { get => entryAmount; set => entryAmount = value; }
        public decimal? APEntryPaymentTotal { get => entryPaymentTotal; set => entryPaymentTotal = value; }
        public decimal? APPaymentDiscount { get => paymentDiscount; set => paymentDiscount = value; }
        public decimal? APPaymentAmount { get => paymentAmount; set => paymentAmount = value; }
        public DateTime? APPaymentDate { get => paymentDate; set => paymentDate = value; }
        public string APPaymentMode { get => paymentMode; set => paymentMode = value; }
        public string APEntryType { get => entryType; set => entryType = value; }
    }
}
