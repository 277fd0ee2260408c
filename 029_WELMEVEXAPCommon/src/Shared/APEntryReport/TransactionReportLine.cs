/*
 * Carries one report row and has no behaviour: fields for an entry, a referenced entry and a
 * payment against it, all public and settable. Callers build it with the parameterless constructor
 * and fill it property by property.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.APEntryReport
{
    public class TransactionReportLine
    {
        public TransactionReportLine()
        {
          
        }
       
        public Guid APEntryId { get; set; }
       
        /// <summary>
        /// The day count for the entry is held as text, unlike APPaymentDays, which is a double.
        /// </summary>
        public string APEntryNbDays { get; set; }
       
        /// <summary>
        /// Dates are nullable, so an unset date stays null, while the decimal amounts below read as
        /// 0 when never assigned.
        /// </summary>
        public DateTime? APEntryDate { get; set; }

        public DateTime? RefEntryDate { get; set; }

        public string APEntryType { get; set; }
      
        public string APEntryNumber { get; set; }

        public string RefEntryNumber { get; set; }
      
        public string APEntryDescription { get; set; }

        public string APEntryReference { get; set; }

        public string RefEntryCurrency { get; set; }

        public  int RefEntryPayable { get; set; }

        public decimal APEntryAmount { get; set; }

        public decimal RefEntryAmount { get; set; }

        public Guid APPaymentId { get; set; }

        public DateTime? APPaymentDate { get; set; }

        public string APPaymentNumber { get; set; }

        public string APPaymentMode { get; set; }

        public string APBankAccount { get; set; }

        public double APPaymentDays { get; set; }

        public decimal APPaymentAmount { get; set; }

        public decimal APPaymentDiscount { get; set; }

        public decimal APPaymentAmountDiscount { get; set; }

        public decimal APPaymentDue { get; set; }

        public decimal APPaymentTotal { get; set; }

        public string APEntryPaidToSupplier { get; set; }

        public string APPaidToNumber { get; set; }

        public long APEntrySequence { get; set; }

        public Guid RefSupplier { get; set; }

     }
}
