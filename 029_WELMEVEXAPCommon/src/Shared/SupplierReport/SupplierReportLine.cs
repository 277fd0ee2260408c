using System;
using System.Collections.Generic;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.AP.Common.Shared.SupplierReport
{
    /// <summary>
    /// One line of the supplier listing report, flattened for display: header texts, address,
    /// account settings, payment and tax settings, purchase totals, and the contact, note and
    /// card-file entries that belong to the supplier.
    /// </summary>
    public class SupplierReportLine
    {
        #region Constructors

        /// <summary>
        /// Every list starts empty rather than null, so a line built here can be enumerated or
        /// appended to at once, and a supplier with no emails, phones, notes or card-file entries
        /// shows zero rows instead of failing.
        /// </summary>
        public SupplierReportLine()
        {
            // The setters stay public, so a caller can still replace any of these lists with null
            // after construction; code reading a line from elsewhere cannot take a non-null list
            // for granted.
            EmailLines = new List<EmailLine>();
            // Phone entries kept apart from emails so each contact kind can be listed under its
            // own heading.
            PhoneLines = new List<PhoneLine>();
            // The APHasNote, APHasCardex and APHasEmail flags are set independently of these lists
            // and are not derived from them, so whoever fills a line must keep each flag in step
            // with the count of its list.
            NoteLines = new List<NoteLine>();
            // Card-file entries for the supplier, kept beside the notes; likewise empty until
            // filled.
            CardexLines = new List<CardexLine>();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Supplier Name
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Supplier number
        /// </summary>
        public string SubHeader1 { get; set; }

        /// <summary>
        /// SubHeader2
        /// </summary>
        public string SubHeader2 { get; set; }

        /// <summary>
        /// SubHeader3
        /// </summary>
        public string SubHeader3 { get; set; }

        /// <summary>
        /// Indicate if we can perform a drill down on subheader 2
        /// </summary>
        public bool SubHeader2HasDrillDown { get; set; }

        /// <summary>
        /// SubHeader4
        /// </summary>
        public string SubHeader4 { get; set; }

        /// <summary>
        /// SupplierNumber
        /// </summary>
        public string SupplierNumber { get; set; }

        /// <summary>
        /// Tri supplier name for lits
        /// </summary>
        public string SortKey { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// SupplierName (Bookmark Supplier Name)
        /// </summary>
        public string SupplierNameForBookmark { get; set; }

        /// <summary>
        /// Supplier Name
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// SupplierFirstNameCareOf
        /// </summary>
        public string SupplierFirstNameCareOf { get; set; }

        /// <summary>
        /// SupplierStreetAddress
        /// </summary>
        public string SupplierStreetAddress { get; set; }

        /// <summary>
        /// SupplierCity
        /// </summary>
        public string SupplierCity { get; set; }

        /// <summary>
        /// SupplierZipCode
        /// </summary>
        public string SupplierZipCode { get; set; }

        /// <summary>
        /// SupplierRegion
        /// </summary>
        public string SupplierRegion { get; set; }

        /// <summary>
        /// SupplierCountry
        /// </summary>
        public string SupplierCountry { get; set; }

        /// <summary>
        /// SupplierEmailLines
        /// </summary>
        public List<EmailLine> EmailLines { get; set; }

        /// <summary>
        /// SupplierPhoneLines
        /// </summary>
        public List<PhoneLine> PhoneLines { get; set; }

        /// <summary>
        /// APWebSite
        /// </summary>
        public string APWebSite { get; set; }

        /// <summary>
        /// APPayableId
        /// </summary>
        public Guid APPayableId { get; set; }

        /// <summary>
        /// APPayableAccountNumber
        /// </summary>
        public int APPayableAccountNumber { get; set; }

        /// <summary>
        /// APPayableAccount
        /// </summary>
        public string APPayableAccount { get; set; }

        /// <summary>
        /// APPurchaseAccount
        /// </summary>
        public string APPurchaseAccount { get; set; }

        /// <summary>
        /// APPaymentMode
        /// </summary>
        public string APPaymentMode { get; set; }

        /// <summary>
        /// APPaymentTermNumber
        /// </summary>
        public string APPaymentTermNumber { get; set; }

        /// <summary>
        /// APPaymentTerm
        /// </summary>
        public string APPaymentTerm { get; set; }

        /// <summary>
        /// APPaidTo
        /// </summary>
        public string APPaidTo { get; set; }

        /// <summary>
        /// APPaidToNumber
        /// </summary>
        public string APPaidToNumber { get; set; }

        /// <summary>
        /// APCustomerNumber
        /// </summary>
        public string APCustomerNumber { get; set; }

        /// <summary>
        /// APOpeningDate
        /// </summary>
        public DateTime? APOpeningDate { get; set; }

        /// <summary>
        /// APDiscountOnTaxAndShipping
        /// </summary>
        public string APDiscountOnTaxAndShipping { get; set; }

        /// <summary>
        /// APCreditMargin
        /// </summary>
        public string APCreditMargin { get; set; }

        /// <summary>
        /// APCreditMarginAmount
        /// </summary>
        public decimal APCreditMarginAmount { get; set; }

        /// <summary>
        /// APTotalAmountOfPurchase
        /// </summary>
        public string APTotalAmountOfPurchase { get; set; }

        /// <summary>
        /// APTotalPurchaseAmount
        /// </summary>
        public decimal APTotalPurchaseAmount { get; set; }

        /// <summary>
        /// APLastPurchase
        /// </summary>
        public string APLastPurchase { get; set; }

        /// <summary>
        /// APTaxGroupId
        /// </summary>
        public Guid? APTaxGroupId { get; set; }

        /// <summary>
        /// APTaxGroup
        /// </summary>
        public string APTaxGroup { get; set; }

        /// <summary>
        /// APTaxGroupNumber
        /// </summary>
        public string APTaxGroupNumber { get; set; }

        /// <summary>
        /// APTaxExceptionId
        /// </summary>
        public Guid? APTaxExceptionId { get; set; }

        /// <summary>
        /// APTaxException
        /// </summary>
        public string APTaxException { get; set; }

        /// <summary>
        /// APTaxExceptionNumber
        /// </summary>
        public string APTaxExceptionNumber { get; set; }

        /// <summary>
        /// APLanguage
        /// </summary>
        public string APLanguage { get; set; }

        /// <summary>
        /// APHasNote
        /// </summary>
        public bool APHasNote { get; set; }

        /// <summary>
        /// APHasCardex
        /// </summary>
        public bool APHasCardex { get; set; }

        /// <summary>
        /// APHasEmail
        /// </summary>
        public bool APHasEmail { get; set; }

        /// <summary>
        /// Supplier NoteLines
        /// </summary>
        public List<NoteLine> NoteLines { get; set; }

        /// <summary>
        /// Supplier CardexLines
        /// </summary>
        public List<CardexLine> CardexLines { get; set; }

        #endregion
    }
}
