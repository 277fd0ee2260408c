/*
 * Holds what a printed cheque needs: the recipient and company address blocks, supplier contact
 * and e-mail details, the cheque date, number and amounts, and the pages of transaction lines.
 * Report code reaches the pages through IReportResult.Lines, which hands back the same ChequeLines
 * array typed as object[]. Every member is a plain field-backed property, so nothing is computed
 * or checked on assignment.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.AP.Common.Shared.Cheque
{
    public class ChequeReportResult : IReportResult
    {
        private string recipientName;
        private string recipientFirstNameCareOf;
        private string recipientAddress;
        private string recipientCity;
        private string recipientPostalCode;
        private string supplierNumber;
        private string supplierLanguage;
        /// <summary>
        /// The constructor does not create this list, so it stays null until a caller assigns one.
        /// </summary>
        private List<Email> supplierEMailList;
        private string eMailContactName;
        private string eMailContactDescription;
        private string clientNumber;
        private string recipientRegion;
        private string recipientCountry;
        private string recipientCountryName;
        private string companyName;
        private string companyAddress;
        private string companyCity;
        private string companyPostalCode;
        private string companyPhone;
        private string companyEMail;
        private string companyRegion;
        private string companyCountry;
        private DateTime chequeDate;
        private decimal chequeAmount;
        /// <summary>
        /// Kept apart from chequeAmount, and nothing here produces it from the numeric value, so
        /// the two agree only if the caller sets them that way.
        /// </summary>
        private string chequeTextAmount;
        private decimal paymentsTotalDiscount;
        private decimal invoicesBalance;
        private ChequeReportLine[] chequeLines;
        private string chequeNumber;
        private string orderNumber;

        /// <summary>
        /// Leaves every field at its default: strings, the list and the array are null, decimals
        /// are 0 and chequeDate is DateTime.MinValue.
        /// </summary>
        public ChequeReportResult()
        {
        }

        public string RecipientName { get => recipientName; set => recipientName = value; }
        public string RecipientFirstNameCareOf { get => recipientFirstNameCareOf; set => recipientFirstNameCareOf = value; }
        public string RecipientAddress { get => recipientAddress; set => recipientAddress = value; }
        public string RecipientCity { get => recipientCity; set => recipientCity = value; }
        public string RecipientPostalCode { get => recipientPostalCode; set => recipientPostalCode = value; }
        public string SupplierNumber { get => supplierNumber; set => supplierNumber = value; }
        public string SupplierLanguage { get => supplierLanguage; set => supplierLanguage = value; }
        public List<Email> SupplierEMailList { get => supplierEMailList; set => supplierEMailList = value; }

        public string EMailContactName { get => eMailContactName; set => eMailContactName = value; }
        public string EMailContactDescription { get => eMailContactDescription; set => eMailContactDescription = value; }
        public string ClientNumber { get => clientNumber; set => clientNumber = value; }
        public string RecipientRegion { get => recipientRegion; set => recipientRegion = value; }
        public string RecipientCountry { get => recipientCountry; set => recipientCountry = value; }
        public string RecipientCountryName { get => recipientCountryName; set => recipientCountryName = value; }
        public string CompanyName { get => companyName; set => companyName = value; }
        public string CompanyAddress { get => companyAddress; set => companyAddress = value; }
        public string CompanyCity { get => companyCity; set => companyCity = value; }
        public string CompanyPostalCode { get => companyPostalCode; set => companyPostalCode = value; }
        public string CompanyPhone { get => companyPhone; set => companyPhone = value; }
        public string CompanyEMail { get => companyEMail; set => companyEMail = value; }
        public string CompanyRegion { get => companyRegion; set => companyRegion = value; }
        public string CompanyCountry { get => companyCountry; set => companyCountry = value; }

        public DateTime ChequeDate { get => chequeDate; set => chequeDate = value; }
        public decimal ChequeAmount { get => chequeAmount; set => chequeAmount = value; }
        public string ChequeTextAmount { get => chequeTextAmount; set => chequeTextAmount = value; }

        /// <summary>
        /// Both of these totals are stored as given and are not summed from the per-page totals in
        /// ChequeLines.
        /// </summary>
        public decimal PaymentsTotalDiscount { get => paymentsTotalDiscount; set => paymentsTotalDiscount = value; }
        public decimal InvoicesBalance { get => invoicesBalance; set => invoicesBalance = value; }

        public ChequeReportLine[] ChequeLines { get => chequeLines; set => chequeLines = value; }

        /// <summary>
        /// Returns ChequeLines itself through C# array covariance rather than a copy. It is null
        /// when ChequeLines is null, changes made through either view are shared, and storing a
        /// non-null object that is not a ChequeReportLine through the object[] view throws
        /// ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines => ChequeLines;

        /// <summary>
        /// Held as a string, so the number keeps exactly the characters it was assigned, including
        /// any leading zeros.
        /// </summary>
        public string ChequeNumber { get => chequeNumber; set => chequeNumber = value; }
        public string OrderNumber { get => orderNumber; set => orderNumber = value; }
    }
}
