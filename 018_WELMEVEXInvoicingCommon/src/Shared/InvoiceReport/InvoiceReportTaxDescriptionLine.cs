/*
 * Carries one tax line of an invoice report: abbreviation, tax number, exemption number, tax code,
 * tax amount and taxation number, each a get/set over a private field with no validation.
 */
namespace WELMEVEX.Invoicing.Common.Shared.InvoiceReport
{
    public class InvoiceReportTaxDescriptionLine
    {
        private string _taxAbbrev;
        public string TaxAbbrev
        {
            get { return _taxAbbrev; }
            set { _taxAbbrev = value; }
        }

        private string _taxNumber;
        public string TaxNumber
        {
            get { return _taxNumber; }
            set { _taxNumber = value; }
        }

        private string _exemptionNumber;
        public string ExemptionNumber
        {
            get { return _exemptionNumber; }
            set { _exemptionNumber = value; }
        }
        private string _taxCode;
        public string TaxCode
        {
            get { return _taxCode; }
            set { _taxCode = value; }
        }

        /// <summary>
        /// The class declares no constructor, so this amount starts at 0 and every string field
        /// starts as null until assigned.
        /// </summary>
        private decimal _taxAmount;
        public decimal TaxAmount
        {
            get { return _taxAmount; }
            set { _taxAmount = value; }
        }

        private string _taxationNumber;
        public string TaxationNumber
        {
            get { return _taxationNumber; }
            set { _taxationNumber = value; }
        }
    }
}
