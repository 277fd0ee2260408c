/*
 * Groups one page of cheque transaction lines with its payment total, discount total, entries
 * total and page number. Values are stored as assigned, and nothing here sums the lines into the
 * totals.
 */
namespace WELMEVEX.AP.Common.Shared.Cheque
{
    public class ChequeReportLine
    {
        private decimal paymentTotalAmount;
        private decimal paymentTotalDiscount;
        private decimal entriesTotalAmount;
        private ChequeTransactionLine[] chequeTransactionLines;
        private int pageNumber;

        public decimal APPaymentTotalAmount { get => paymentTotalAmount; set => paymentTotalAmount = value; }
        public decimal APPaymentTotalDiscount { get => paymentTotalDiscount; set => paymentTotalDiscount = value; }
        public decimal APEntriesTotalAmount { get => entriesTotalAmount; set => entriesTotalAmount = value; }
        public ChequeTransactionLine[] ChequeTransactionLines { get => chequeTransactionLines; set => chequeTransactionLines = value; }
        public int PageNumber { get => pageNumber; set => pageNumber = value; }
    }
}
