/*
 * Pairs one AP entry with its payment lines so they can be passed around as a unit, built either
 * empty or from an entry and a sequence of lines.
 */
using WELMEVEX.Galvitix.PocoContext;
using System.Collections.Generic;

namespace WELMEVEX.AP.Common
{
    public class AutomaticDiscountEntryInfo
    {
        private APEntry _entry;
        private List<APPaymentLine> _paymentLines;

        /// <summary>
        /// Leaves Entry and PaymentLines null until a caller sets them.
        /// </summary>
        public AutomaticDiscountEntryInfo()
        {
        }

        public AutomaticDiscountEntryInfo(APEntry apEntry,
            IEnumerable<APPaymentLine> apPaymentLines)
        {

            Entry = apEntry;
            // Copies the sequence into a new list, so later changes to the caller's collection
            // don't reach PaymentLines; a null sequence throws.
            PaymentLines = new List<APPaymentLine>(apPaymentLines);
        }

        public APEntry Entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        public List<APPaymentLine> PaymentLines
        {
            get { return _paymentLines; }
            set { _paymentLines = value; }
        }

        public enum EntryInfoQueryType
        {
            PaymentLoading,
            OnHoldPaymentLoading,
            PaymentCreation
        }
    }
}
