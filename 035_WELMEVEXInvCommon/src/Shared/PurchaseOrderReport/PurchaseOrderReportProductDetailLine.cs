/*
 * Holds the values of one product line of a purchase order report as a mutable property bag: each
 * public property reads and writes its own private field, with no validation, rounding or derived
 * values. Callers fill it through the setters after the empty constructor. Nothing in the class
 * ties one field to another, so whoever sets the values must keep totals, quantities and the
 * comment and discount flags consistent.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.PurchaseOrderReport
{
    public class PurchaseOrderReportProductDetailLine
    {

        #region Declarations
        
        private bool _isDiscounInfoLine;
        private Guid? _productId;
        private String _productNumber;
        private String _productDescription;
        private Guid? _supplierProductId;
        private String _supplierProductNumber;
        /// <summary>
        /// Quantities and prices are nullable decimals, so an unset value stays null and can be
        /// told apart from an explicit zero.
        /// </summary>
        private decimal? _productQuantity;
        private decimal? _quantityReceived;
        private decimal? _biOQuantity;
        private Guid? _productItemId;
        private String _itemSpecification1Value;
        private String _itemSpecification2Value;
        private String _itemSpecification3Value;
        /// <summary>
        /// Conversion alone is a Double rather than a decimal, so combining it with the decimal
        /// quantities or prices needs an explicit cast.
        /// </summary>
        private Double? _conversion;
        private decimal? _productUnitPrice;
        private decimal? _productSubTotalPrice;
        private decimal? _productTotalPrice;
        private String _productTaxCodes;
        /// <summary>
        /// A plain int, so an unset value reads as 0 rather than null.
        /// </summary>
        private int _numberOfDecimalOnPrice;
        private Boolean _isComment;
        /// <summary>
        /// Unlike ProductId, the activity and category ids are non-nullable Guids, so an unset id
        /// reads as Guid.Empty.
        /// </summary>
        private Guid _activityId;
        private String _activity;
        private String _productPosition;
        private Guid _productCategoryId;
        private String _productCategory;
        private String _productUnit;
        private String _productDefaultBarCode;
        private DateTime? _expectedDeliveryDate;
        #endregion

        /// <summary>
        /// Leaves every field at its default: null for strings and nullable values, false for the
        /// flags, 0 for NumberOfDecimalOnPrice and Guid.Empty for ActivityId and ProductCategoryId.
        /// </summary>
        public PurchaseOrderReportProductDetailLine()
        {
        }

        #region Accessors

        public bool IsDiscounInfoLine
        {
            get { return _isDiscounInfoLine; }
            set { _isDiscounInfoLine = value; }
        }

        public Guid? ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        public String ProductNumber
        {
            get { return _productNumber; }
            set { _productNumber = value; }
        }

        public String ProductDescription
        {
            get { return _productDescription; }
            set { _productDescription = value; }
        }

        public Guid? SupplierProductId
        {
            get { return _supplierProductId; }
            set { _supplierProductId = value; }
        }

        public String SupplierProductNumber
        {
            get { return _supplierProductNumber; }
            set { _supplierProductNumber = value; }
        }

        public decimal? ProductQuantity
        {
            get { return _productQuantity; }
            set { _productQuantity = value; }
        }

        public decimal? QuantityReceived
        {
            get { return _quantityReceived; }
            set { _quantityReceived = value; }
        }

        /// <summary>
        /// BOQuantity is backed by _biOQuantity; the differing names refer to the same value.
        /// </summary>
        public decimal? BOQuantity
        {
            get { return _biOQuantity; }
            set { _biOQuantity = value; }
        }

        public Guid? ProductItemId
        {
            get { return _productItemId; }
            set { _productItemId = value; }
        }

        /// <summary>
        /// The three specification values are kept separately; ReportHelper.GetItemDescription and
        /// GetProductDescription take three such values and join the non-null ones with "/".
        /// </summary>
        public String ItemSpecification1Value
        {
            get { return _itemSpecification1Value; }
            set { _itemSpecification1Value = value; }
        }

        public String ItemSpecification2Value
        {
            get { return _itemSpecification2Value; }
            set { _itemSpecification2Value = value; }
        }

        public String ItemSpecification3Value
        {
            get { return _itemSpecification3Value; }
            set { _itemSpecification3Value = value; }
        }

        public Double? Conversion
        {
            get { return _conversion; }
            set { _conversion = value; }
        }

        public decimal? ProductUnitPrice
        {
            get { return _productUnitPrice; }
            set { _productUnitPrice = value; }
        }

        public decimal? ProductSubTotalPrice
        {
            get { return _productSubTotalPrice; }
            set { _productSubTotalPrice = value; }
        }

        public decimal? ProductTotalPrice
        {
            get { return _productTotalPrice; }
            set { _productTotalPrice = value; }
        }

        public String ProductTaxCodes
        {
            get { return _productTaxCodes; }
            set { _productTaxCodes = value; }
        }

        /// <summary>
        /// Only stored here; this class applies no rounding to ProductUnitPrice or the totals.
        /// </summary>
        public int NumberOfDecimalOnPrice
        {
            get { return _numberOfDecimalOnPrice; }
            set { _numberOfDecimalOnPrice = value; }
        }

        /// <summary>
        /// IsComment and IsDiscounInfoLine are independent flags; nothing here clears the product
        /// fields when either is set.
        /// </summary>
        public Boolean IsComment
        {
            get { return _isComment; }
            set { _isComment = value; }
        }

        public Guid ActivityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }

        public String Activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        public String ProductPosition
        {
            get { return _productPosition; }
            set { _productPosition = value; }
        }

        public Guid ProductCategoryId
        {
            get { return _productCategoryId; }
            set { _productCategoryId = value; }
        }

        public String ProductCategory
        {
            get { return _productCategory; }
            set { _productCategory = value; }
        }

        public String ProductUnit
        {
            get { return _productUnit; }
            set { _productUnit = value; }
        }

        public String ProductDefaultBarCode
        {
            get { return _productDefaultBarCode; }
            set { _productDefaultBarCode = value; }
        }

        /// <summary>
        /// Nullable, so a line without a delivery date keeps null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? ExpectedDeliveryDate
        {
            get { return _expectedDeliveryDate; }
            set { _expectedDeliveryDate = value; }
        }
        #endregion
    }
}
