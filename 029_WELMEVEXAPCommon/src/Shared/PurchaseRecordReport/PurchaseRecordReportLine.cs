using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared.PurchaseRecordReport
{
    /// <summary>
    /// One supplier's block on the report: identity and address, contact numbers, currency, the
    /// month rows and the per-year totals over the same five years as the month rows.
    /// </summary>
    public class PurchaseRecordReportLine
    {
        #region Constructors
        /// <summary>
        /// Both lists start empty rather than null, so code building or printing a line can add to
        /// or loop over them without a null check.
        /// </summary>
        public PurchaseRecordReportLine()
        {
            // Phone and Fax are not set here and stay null until filled; only the list of extra
            // numbers is ready to use.
            PhoneLines = new List<PhoneLine>();
            // Expected to hold one row per month, each row carrying all five years side by side,
            // so twelve rows cover the whole history.
            MonthPurchaseRecordLines = new List<PurchaseRecordLine>();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property <see cref="SubHeader"/> is used to alter way report is paginated.
        /// </summary>
        public string SubHeader { get; set; }

        /// <summary>
        /// Property <see cref="SupplierNumber"/>.
        /// </summary>
        public string SupplierNumber { get; set; }

        /// <summary>
        /// Property <see cref="SupplierSortKey"/>.
        /// </summary>
        public string SupplierSortKey { get; set; }

        /// <summary>
        /// Property <see cref="SupplierName"/>.
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// Property <see cref="SupplierFirstNameCareOf"/>.
        /// </summary>
        public string SupplierFirstNameCareOf { get; set; }

        /// <summary>
        /// Property <see cref="SupplierStreetAddress"/>.
        /// </summary>
        public string SupplierStreetAddress { get; set; }

        /// <summary>
        /// Property <see cref="SupplierCity"/>.
        /// </summary>
        public string SupplierCity { get; set; }

        /// <summary>
        /// Property <see cref="SupplierZipCode"/>.
        /// </summary>
        public string SupplierZipCode { get; set; }

        /// <summary>
        /// Property <see cref="Phone"/> represents the main phone reference for
        /// the purchase record invoice sent to client.
        /// </summary>
        public PhoneLine Phone { get; set; }

        /// <summary>
        /// Property <see cref="Fax"/> represents the fax reference for
        /// the purchase record sent to client.
        /// </summary>
        public PhoneLine Fax { get; set; }

        /// <summary>
        /// Property <see cref="PhoneLines"/> represents all the phone to add on
        /// the sent purchase record term.
        /// </summary>
        public List<PhoneLine> PhoneLines { get; set; }

        /// <summary>
        /// Property <see cref="CurrencyCode"/> is the ISO 4217 code.
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Property <see cref="MonthPurchaseRecordLines"/> is his list of monthly
        /// purchase record to display on report.
        /// </summary>
        public List<PurchaseRecordLine> MonthPurchaseRecordLines { get; set; }

        /// <summary>
        /// Property <see cref="TotalAmount"/> is the sum of all month purchase record entry
        /// amount on all year.
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Property <see cref="TotalAmountCurrentYear"/> is the sum of all month purchase record entry
        /// amount on current year.
        /// </summary>
        public decimal TotalAmountCurrentYear { get; set; }

        /// <summary>
        /// Property <see cref="TotalAmountPastYear"/> is the sum of all month purchase record entry
        /// amount on past 1 year.
        /// </summary>
        public decimal TotalAmountPastYear { get; set; }

        /// <summary>
        /// Property <see cref="TotalAmountPast2Year"/> is the sum of all month purchase record entry
        /// amount on past 2 year.
        /// </summary>
        public decimal TotalAmountPast2Year { get; set; }

        /// <summary>
        /// Property <see cref="TotalAmountPast3Year"/> is the sum of all month purchase record entry
        /// amount on past 3 year.
        /// </summary>
        public decimal TotalAmountPast3Year { get; set; }

        /// <summary>
        /// Property <see cref="TotalAmountPast4Year"/> is the sum of all month purchase record entry
        /// amount on past 4 year.
        /// </summary>
        public decimal TotalAmountPast4Year { get; set; }

        #endregion
    }
}
