/*
 * Carries everything a purchase order report needs once it is built: the setup context it came
 * from, title, date and four header parameter lines, company name, address and logo, display
 * switches, and the typed array of report lines. All members are plain get/set properties over
 * private fields, except the explicit IReportResult.Lines. That member hands out the same typed
 * array in the object[] shape the interface requires.
 */
using System;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.CompanyInfo.Common.Shared;
using WELMEVEX.Inv.Common.Shared.Reports;

namespace WELMEVEX.Inv.Common.Shared.PurchaseOrderReport
{
    /// <summary>
    /// The fully qualified name pins ISupportCompanyInfoHeader to the
    /// WELMEVEX.Inv.Common.Shared.Reports namespace.
    /// </summary>
    public class PurchaseOrderReportResult : IReportResult, WELMEVEX.Inv.Common.Shared.Reports.ISupportCompanyInfoHeader
    {
        #region Declarations
        /// <summary>
        /// Keeps a reference to the setup context the report was built from; the getter returns
        /// that same object, so changes made through it show here too.
        /// </summary>
        private PurchaseOrderReportSetupContext _context;
        private String _reportTitle;
        private DateTime? _reportDate;
        private String _headerParamLine1;
        private String _headerParamLine2;
        private String _headerParamLine3;
        private String _headerParamLine4;
        private bool _isSpecificationItemVisible;
        private String _companyName;
        private String _companyAddress;
        /// <summary>
        /// The logo bytes are stored by reference as given; the getter returns that same array, so
        /// edits to it change what this result holds.
        /// </summary>
        private Byte[] _companyLogo;
        private Boolean _showSupplierPhoneNumber;

        private Boolean _showColumnHeaders;
        private Boolean _showColumnHeadersBackground;
        private Boolean _showDocumentTitle;
        private Boolean _showTaxDescription;
        private Boolean _showReferencePrice;
        private Boolean _showProductNumber;
        private Boolean _alreadyBeenPrinted;

        private PurchaseOrderReportLine[] _lines;
        #endregion

        /// <summary>
        /// Every field starts at its default, so Lines, Context and the strings are null and every
        /// Show flag is false until a caller sets them.
        /// </summary>
        public PurchaseOrderReportResult()
        {
        }

        #region Accessors
        public PurchaseOrderReportSetupContext Context
        {
            get { return _context; }
            set { _context = value; }
        }

        public String ReportTitle
        {
            get { return _reportTitle; }
            set { _reportTitle = value; }
        }

        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
        }

        /// <summary>
        /// Four separate header lines rather than a collection; unused ones simply stay null.
        /// </summary>
        public String HeaderParamLine1
        {
            get { return _headerParamLine1; }
            set { _headerParamLine1 = value; }
        }

        public String HeaderParamLine2
        {
            get { return _headerParamLine2; }
            set { _headerParamLine2 = value; }
        }

        public String HeaderParamLine3
        {
            get { return _headerParamLine3; }
            set { _headerParamLine3 = value; }
        }

        public String HeaderParamLine4
        {
            get { return _headerParamLine4; }
            set { _headerParamLine4 = value; }
        }

        public bool IsSpecificationItemVisible
        {
            get { return _isSpecificationItemVisible; }
            set { _isSpecificationItemVisible = value; }
        }

        public String CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        public String CompanyAddress
        {
            get { return _companyAddress; }
            set { _companyAddress = value; }
        }

        public Byte[] CompanyLogo
        {
            get { return _companyLogo; }
            set { _companyLogo = value; }
        }

        public Boolean ShowSupplierPhoneNumber
        {
            get { return _showSupplierPhoneNumber; }
            set { _showSupplierPhoneNumber = value; }
        }

        public Boolean ShowColumnHeaders
        {
            get { return _showColumnHeaders; }
            set { _showColumnHeaders = value; }
        }
        public Boolean ShowColumnHeadersBackground
        {
            get { return _showColumnHeadersBackground; }
            set { _showColumnHeadersBackground = value; }
        }
        public Boolean ShowDocumentTitle 
        {
            get { return _showDocumentTitle; }
            set { _showDocumentTitle = value; }
        }
        public Boolean ShowTaxDescription
        {
            get { return _showTaxDescription; }
            set { _showTaxDescription = value; }
        }
        public Boolean ShowReferencePrice
        {
            get { return _showReferencePrice; }
            set { _showReferencePrice = value; }
        }
        public Boolean ShowProductNumber
        {
            get { return _showProductNumber; }
            set { _showProductNumber = value; }
        }

        /// <summary>
        /// Backed by _alreadyBeenPrinted; only stored here, with no effect on the other members.
        /// </summary>
        public bool HasAlreadyBeenPrinted
        {
            get { return _alreadyBeenPrinted; }
            set { _alreadyBeenPrinted = value; }
        }
        
        public PurchaseOrderReportLine[] Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }
        /// <summary>
        /// Array covariance lets the PurchaseOrderReportLine[] be returned as object[] without
        /// copying, so the caller gets the same array. Storing an element that is not a
        /// PurchaseOrderReportLine through it throws ArrayTypeMismatchException, and a null Lines
        /// comes back as null.
        /// </summary>
        object[] IReportResult.Lines //Adapter for Interface
        {
            get { return this.Lines; }
        }

        #endregion

    }
}
