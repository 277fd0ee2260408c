/*
 * Holds the data printed on one cheque: recipient and company contact details, the date, the
 * amount in figures and in words, a comment and the cheque number.
 */
using System;

namespace WELMEVEX.Accounting.Common.Shared
{
    public class ChequeReportResult: IReportResult
    {
        public string RecipientName { get; set; }
        public string RecipientFirstNameCareOf { get; set; }
        public string RecipientAddress { get; set; }
        public string RecipientCity { get; set; }
        public string RecipientPostalCode { get; set; }
        public string RecipientCountry { get; set; }
        public string RecipientRegion { get; set; }
        public string CompanyName { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyCity { get; set; }
        public string CompanyPostalCode { get; set; }
        public string CompanyPhone { get; set; }
        public string CompanyEMail { get; set; }
        public DateTime ChequeDate { get; set; }
        public decimal ChequeAmount { get; set; }
        public string ChequeTextAmount { get; set; }
        public string Comment { get; set; }
        public string ChequeNumber { get; set; }

        /// <summary>
        /// Reports exactly one line through the interface; a new array is built on each read and
        /// its only element is null, so the line itself carries no data.
        /// </summary>
        object[] IReportResult.Lines => new object[1];
    }
}
