/*
 * Defines a purchase line entity that holds scalar values, foreign keys and references to related
 * entities, and keeps the keys, the references and the change-tracking state consistent with each
 * other. Scalar setters raise PropertyChanged through OnPropertyChanged, which also moves the
 * tracker to Modified. Navigation setters store the new reference and then call a Fixup method.
 * That method copies the related Id into the matching key, updates the inverse PurchaseLines
 * collection where one exists, and records original values while tracking is on. Key setters work
 * in the other direction and drop an attached reference whose Id no longer matches. Data-contract
 * callbacks raise IsDeserializing so that fixups are skipped while the serializer rebuilds the
 * graph, and tracking is switched on once it finishes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    #region ModelGen Code

    /// <summary>
    /// IsReference = true makes the data-contract serializer write a shared object once and refer
    /// back to it. The line and its Purchase or ProductCategory point at each other, so the graph
    /// can serialize without looping. The KnownType list names the related types that may appear in
    /// that graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Unit))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(Purchase))]
    [KnownType(typeof(PurchaseAmountTaxLine))]
    [KnownType(typeof(SupplierProduct))]
    [MultiLanguageAttribute("Description")]
    public class PurchaseLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        /// <summary>
        /// Name of an optional hook that the constructor looks up by reflection. If a public
        /// instance method with exactly this name exists on the runtime type, including on a
        /// subclass, it runs with no arguments at the end of construction.
        /// </summary>
        private const string InitializeMethodName = "INITIALIZE_METHOD_NAME";

        /// <summary>
        /// Each new instance gets a fresh Guid written straight into the field. This bypasses the
        /// Id setter and its tracking check, and it happens before the optional hook runs, so the
        /// hook already sees a valid Id.
        /// </summary>
        public PurchaseLine()
        {
            _id = Guid.NewGuid();
            // Only public instance methods are searched, so a private or static method with the
            // hook name is ignored. When nothing matches, GetMethod returns null and construction
            // ends here.
            MethodInfo initializeMethod = GetType().GetMethod(InitializeMethodName, BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                // Invoke passes no arguments, so a hook declared with parameters would make this
                // call throw.
                initializeMethod.Invoke(this, null);
            }
        }

        #region Primitive Properties

        /// <summary>
        /// Reading State goes through the lazy ChangeTracker getter, so it creates a tracker on
        /// first access rather than returning a default.
        /// </summary>
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
    
        /// <summary>
        /// Order = 99 places this member after the others in the serialized contract.
        /// EmitDefaultValue = false leaves it out entirely while it is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        private PocoMetadata _metadata;

        /// <summary>
        /// Created on first read, so callers never receive null. The backing field stays null until
        /// then and, with EmitDefaultValue = false, is omitted from serialized data while unused.
        /// </summary>
        public Dictionary<string, object> ExtendedColumns
        {
            get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
        }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _id; }
            // The equality check makes assigning the current Id a no-op that never throws, even on
            // a tracked line.
            set
            {
                if (_id != value)
                {
                    // Once tracking is enabled, the Id may change only while the state is Added.
                    // For example, a tracked line in the Modified state throws here, while a line
                    // still tracked as Added may take a new Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("Id cannot be modified after Add");
                    }

                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return _time_stamp; }
            set
            {
                if (_time_stamp != value)
                {
                    // Unlike the flag and amount setters below, TimeStamp hands its prior value to
                    // RecordOriginalValue before the field changes.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _time_stamp);
                    _time_stamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _time_stamp;

        [DataMember(EmitDefaultValue = false)]
        public bool IsBO
        {
            get { return _isBO; }
            // Every scalar setter in this region uses the same equality guard. Assigning the value
            // already held raises no PropertyChanged and leaves the tracker state untouched.
            set
            {
                if (_isBO != value)
                {
                    _isBO = value;
                    OnPropertyChanged("IsBO");
                }
            }
        }
        private bool _isBO;

        [DataMember(EmitDefaultValue = false)]
        public bool IsComment
        {
            get { return _isComment; }
            set
            {
                if (_isComment != value)
                {
                    _isComment = value;
                    OnPropertyChanged("IsComment");
                }
            }
        }
        private bool _isComment;

        [DataMember(EmitDefaultValue = false)]
        public bool IsShipping
        {
            get { return _isShipping; }
            set
            {
                if (_isShipping != value)
                {
                    _isShipping = value;
                    OnPropertyChanged("IsShipping");
                }
            }
        }
        private bool _isShipping;

        /// <summary>
        /// Both bounds are inclusive, so any value from -999999999999.9999 to 999999999999.9999
        /// passes. IgnoreNulls skips the check when the price is null, so a missing price passes
        /// validation.
        /// </summary>
        [RangeValidator(typeof(decimal), "-999999999999.9999", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseLinePriceOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public decimal? Price
        {
            get { return _price; }
            set
            {
                if (_price != value)
                {
                    _price = value;
                    OnPropertyChanged("Price");
                }
            }
        }
        private decimal? _price;

        /// <summary>
        /// NotNull together with a minimum length of 1 makes both null and the empty string fail.
        /// Unlike ProductNumber there is no IgnoreNulls here. Both validators report through the
        /// same message resource.
        /// </summary>
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorPurchaseLinePriceDecimalPlaceLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorPurchaseLinePriceDecimalPlaceLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string PriceDecimalPlace
        {
            get { return _priceDecimalPlace; }
            set
            {
                if (_priceDecimalPlace != value)
                {
                    _priceDecimalPlace = value;
                    OnPropertyChanged("PriceDecimalPlace");
                }
            }
        }
        private string _priceDecimalPlace;

        /// <summary>
        /// A minimum length of 0 accepts the empty string. Null is skipped by IgnoreNulls, and only
        /// strings longer than 255 characters fail.
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPurchaseLineProductNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string ProductNumber
        {
            get { return _productNumber; }
            set
            {
                if (_productNumber != value)
                {
                    _productNumber = value;
                    OnPropertyChanged("ProductNumber");
                }
            }
        }
        private string _productNumber;

        /// <summary>
        /// The quantity bounds, ±999999999.99999 inclusive, are narrower than those on Price. As
        /// with Price, a null quantity is not checked.
        /// </summary>
        [RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseLineQuantityPurchasedOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public decimal? QuantityPurchased
        {
            get { return _quantityPurchased; }
            set
            {
                if (_quantityPurchased != value)
                {
                    _quantityPurchased = value;
                    OnPropertyChanged("QuantityPurchased");
                }
            }
        }
        private decimal? _quantityPurchased;

        /// <summary>
        /// Same inclusive bounds as QuantityPurchased, reported under its own message resource.
        /// </summary>
        [RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseLineQuantityReceivedOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public decimal? QuantityReceived
        {
            get { return _quantityReceived; }
            set
            {
                if (_quantityReceived != value)
                {
                    _quantityReceived = value;
                    OnPropertyChanged("QuantityReceived");
                }
            }
        }
        private decimal? _quantityReceived;

        /// <summary>
        /// No validator is attached. Because of EmitDefaultValue = false, a Sequence of 0 is left
        /// out of serialized data and comes back as the default 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int Sequence
        {
            get { return _sequence; }
            set
            {
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
        private int _sequence;

        /// <summary>
        /// SubTotal and Total share the inclusive bounds ±999999999999.999. Null values skip the
        /// check.
        /// </summary>
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseLineSubTotalOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public decimal? SubTotal
        {
            get { return _sub_total; }
            set
            {
                if (_sub_total != value)
                {
                    _sub_total = value;
                    OnPropertyChanged("SubTotal");
                }
            }
        }
        private decimal? _sub_total;

        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseLineTotalOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public decimal? Total
        {
            get { return _total; }
            set
            {
                if (_total != value)
                {
                    _total = value;
                    OnPropertyChanged("Total");
                }
            }
        }
        private decimal? _total;

        /// <summary>
        /// This key is non-nullable and is checked only by the GuidValidator in the "Graph"
        /// ruleset, which Validate includes through GetAllRulesets.
        /// </summary>
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid PurchaseId
        {
            get { return _purchase_Id; }
            set
            {
                if (_purchase_Id != value)
                {
                    // The previous key is recorded before any reference handling, so the tracker
                    // sees the value that was in place before this assignment.
                    ChangeTracker.RecordOriginalValue("PurchaseId", _purchase_Id);
                    // During deserialization an attached Purchase is kept as restored, because
                    // fixups are off and the key and reference are both being loaded.
                    if (!IsDeserializing)
                    {
                        if (Purchase != null)
                        {
                            // If the attached purchase has a different Id from the new key, the
                            // reference is dropped so that key and reference never name different
                            // purchases. Dropping it runs FixupPurchase, which removes this line
                            // from the old purchase's PurchaseLines.
                            if (Purchase.Id != value)
                            {
                                Purchase = null;
                            }
                        }
                    }

                    // FixupPurchase never writes PurchaseId when Purchase becomes null, so the
                    // value stored here is the final one, with no nested assignment in between.
                    _purchase_Id = value;
                    OnPropertyChanged("PurchaseId");
                }
            }
        }
        private Guid _purchase_Id;
    
        [DataMember(EmitDefaultValue = false)]
        public Guid? ProductId
        {
            get { return _product_id; }
            set
            { 
                if (_product_id != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductId", _product_id);
                    // Same rule as PurchaseId, with a twist. FixupProduct clears ProductId when
                    // the reference is dropped. Trace: with Product X (Id a) attached, setting
                    // ProductId = b sets Product to null. FixupProduct then sets ProductId = null,
                    // which re-enters this setter, records a and stores null. Control returns here
                    // and stores b. Listeners see ProductId change twice, first to null and then
                    // to b. Setting ProductId = a leaves X attached.
                    if (!IsDeserializing && Product != null)
                    {
                        if (Product.Id != value)
                        {
                            Product = null;
                        }
                    }

                    _product_id = value;
                    OnPropertyChanged("ProductId");
                }
            }
        }
        private Guid? _product_id;
    
        [DataMember(EmitDefaultValue = false)]
        public Guid? ItemId
        {
            get { return _item_id; }
            set
            {
                if (_item_id != value)
                {
                    // Item is a second Product reference with its own key. It follows the same
                    // re-entrant pattern as ProductId but is independent of the Product reference.
                    ChangeTracker.RecordOriginalValue("ItemId", _item_id);
                    if (!IsDeserializing)
                    {
                        if (Item != null)
                        {
                            if (Item.Id != value)
                            {
                                Item = null;
                            }
                        }
                    }

                    _item_id = value;
                    OnPropertyChanged("ItemId");
                }
            }
        }
        private Guid? _item_id;
    
        [DataMember(EmitDefaultValue = false)]
        public Guid? UnitId
        {
            get { return _unit_Id; }
            set
            { 
                if (_unit_Id != value)
                {
                    ChangeTracker.RecordOriginalValue("UnitId", _unit_Id);
                    // Same pattern as ProductId. Setting UnitId to null with a Unit attached also
                    // detaches that Unit, because a present Id never equals null.
                    if (!IsDeserializing && Unit != null)
                    {
                        if (Unit.Id != value)
                        {
                            Unit = null;
                        }
                    }

                    _unit_Id = value;
                    OnPropertyChanged("UnitId");
                }
            }
        }
        private Guid? _unit_Id;
    
        [DataMember(EmitDefaultValue = false)]
        public Guid? SupplierProductId
        {
            get { return _supplierProduct_Id; }
            set
            {
                if (_supplierProduct_Id != value)
                {
                    ChangeTracker.RecordOriginalValue("SupplierProductId", _supplierProduct_Id);
                    // Same key-to-reference rule as ProductId, applied to SupplierProduct through
                    // FixupSupplierProduct.
                    if (!IsDeserializing && SupplierProduct != null)
                    {
                        if (SupplierProduct.Id != value)
                        {
                            SupplierProduct = null;
                        }
                    }

                    _supplierProduct_Id = value;
                    OnPropertyChanged("SupplierProductId");
                }
            }
        }
        private Guid? _supplierProduct_Id;
    
        [DataMember(EmitDefaultValue = false)]
        public Guid? ProductCategoryId
        {
            get { return _productCategory_id; }
            set
            { 
                if (_productCategory_id != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductCategoryId", _productCategory_id);
                    // Dropping a mismatched ProductCategory also removes this line from that
                    // category's PurchaseLines through FixupProductCategory. FixupProductCategory
                    // then clears the key in a nested call before this setter stores the new
                    // value.
                    if (!IsDeserializing)
                    {
                        if (ProductCategory != null)
                        {
                            if (ProductCategory.Id != value)
                            {
                                ProductCategory = null;
                            }
                        }
                    }

                    _productCategory_id = value;
                    OnPropertyChanged("ProductCategoryId");
                }
            }
        }
        private Guid? _productCategory_id;
    
        /// <summary>
        /// The five description slots share one length rule and one message resource. The
        /// Description property exposes them together as one translatable value.
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPurchaseLineDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string Description_0
        {
            get { return _description_0; }
            set
            {
                if (_description_0 != value)
                {
                    _description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _description_0;

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPurchaseLineDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string Description_1
        {
            get { return _description_1; }
            set
            {
                if (_description_1 != value)
                {
                    _description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _description_1;

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPurchaseLineDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string Description_2
        {
            get { return _description_2; }
            set
            {
                if (_description_2 != value)
                {
                    _description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _description_2;

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPurchaseLineDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string Description_3
        {
            get { return _description_3; }
            set
            {
                if (_description_3 != value)
                {
                    _description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _description_3;

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPurchaseLineDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string Description_4
        {
            get { return _description_4; }
            set
            {
                if (_description_4 != value)
                {
                    _description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private string _description_4;

        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid ActivityId
        {
            get { return _activity_Id; }
            set
            {
                if (_activity_Id != value)
                {
                    ChangeTracker.RecordOriginalValue("ActivityId", _activity_Id);
                    // Like PurchaseId, this key is non-nullable and validated in the "Graph"
                    // ruleset. Unlike PurchaseId, dropping a mismatched Activity makes
                    // FixupActivity write Guid.Empty back here in a nested call before this setter
                    // stores the new value.
                    if (!IsDeserializing && Activity != null)
                    {
                        if (Activity.Id != value)
                        {
                            Activity = null;
                        }
                    }

                    _activity_Id = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }
        private Guid _activity_Id;
        
        /// <summary>
        /// No validator is attached, so any decimal value or null passes Validate.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal? QuantityCharged
        {
            get { return _quantityCharged; }
            set
            {
                if (_quantityCharged != value)
                {
                    _quantityCharged = value;
                    OnPropertyChanged("QuantityCharged");
                }
            }
        }
        private decimal? _quantityCharged;

        [DataMember(EmitDefaultValue = false)]
        public bool IsMarkedAsReceived
        {
            get { return _isMarkedAsReceived; }
            set
            {
                if (_isMarkedAsReceived != value)
                {
                    _isMarkedAsReceived = value;
                    OnPropertyChanged("IsMarkedAsReceived");
                }
            }
        }
        private bool _isMarkedAsReceived;

        /// <summary>
        /// The lower bound 0 is inclusive and the upper bound is marked Ignore, so only negative
        /// ratios fail. Because double NaN never equals itself, assigning NaN raises
        /// PropertyChanged on every assignment.
        /// </summary>
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999.99999", RangeBoundaryType.Ignore, MessageTemplateResourceName = "ErrorPurchaseLineRatioOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        public double Ratio
        {
            get { return _ratio; }
            set
            {
                if (_ratio != value)
                {
                    _ratio = value;
                    OnPropertyChanged("Ratio");
                }
            }
        }
        private double _ratio;

        [DataMember(EmitDefaultValue = false)]
        public DateTime? ExpectedDeliveryDate
        {
            get { return _expectedDeliveryDate; }
            set
            {
                // Nullable DateTime comparison looks only at the ticks, not the Kind. Changing
                // only the Kind of an otherwise equal date therefore raises no change and keeps
                // the old Kind.
                if (_expectedDeliveryDate != value)
                {
                    _expectedDeliveryDate = value;
                    OnPropertyChanged("ExpectedDeliveryDate");
                }
            }
        }
        private DateTime? _expectedDeliveryDate;

        /// <summary>
        /// Length 0 to 255 with nulls skipped, so an absent or empty source number is valid.
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPurchaseLineSourcePurchaseNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string SourcePurchaseNumber
        {
            get { return _sourcePurchaseNumber; }
            set
            {
                if (_sourcePurchaseNumber != value)
                {
                    _sourcePurchaseNumber = value;
                    OnPropertyChanged("SourcePurchaseNumber");
                }
            }
        }
        private string _sourcePurchaseNumber;

        #endregion
        #region Navigation Properties
    
        [DataMember(EmitDefaultValue = false)] 
        public Product Product
        {
            get { return _product; }
            set
            {
                // The setter compares references, not Ids, so assigning a different object with
                // the same Id still runs the fixup. The field is updated before FixupProduct,
                // which reads the new value through the property and receives the old one as its
                // argument.
                if (!ReferenceEquals(_product, value))
                {
                    var previousValue = _product;
                    _product = value;
                    FixupProduct(previousValue);               
                    OnNavigationPropertyChanged("Product");
                }
            }
        }
        private Product _product;
    
        [DataMember(EmitDefaultValue = false)]
        public Product Item
        {
            get { return _item; }
            set
            {
                // The Item reference is handled exactly like Product but writes ItemId and keeps
                // its own original-value entry under "Item".
                if (!ReferenceEquals(_item, value))
                {
                    var previousValue = _item;
                    _item = value;
                    FixupItem(previousValue);               
                    OnNavigationPropertyChanged("Item");
                }
            }
        }
        private Product _item;
    
        [DataMember(EmitDefaultValue = false)]
        public ProductCategory ProductCategory
        {
            get { return _productCategory; }
            set
            {
                // Besides the key, FixupProductCategory keeps each category's PurchaseLines
                // collection in step. It removes this line from the previous category and adds it
                // to the new one.
                if (!ReferenceEquals(_productCategory, value))
                {
                    var previousValue = _productCategory;
                    _productCategory = value;
                    FixupProductCategory(previousValue);               
                    OnNavigationPropertyChanged("ProductCategory");
                }
            }
        }
        private ProductCategory _productCategory;
    
        [DataMember(EmitDefaultValue = false)]
        public Purchase Purchase
        {
            get { return _purchase; }
            set
            {
                // Assigning null detaches this line from the old purchase's PurchaseLines but
                // leaves PurchaseId unchanged. Assigning a purchase adds the line to that
                // purchase's collection and copies its Id into PurchaseId.
                if (!ReferenceEquals(_purchase, value))
                {
                    var previousValue = _purchase;
                    _purchase = value;
                    FixupPurchase(previousValue);               
                    OnNavigationPropertyChanged("Purchase");
                }
            }
        }
        private Purchase _purchase;
    
        /// <summary>
        /// In the "Graph" ruleset, each tax line in the collection is validated as a
        /// PurchaseAmountTaxLine.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(PurchaseAmountTaxLine), Ruleset = "Graph")]
        public TrackableCollection<PurchaseAmountTaxLine> PurchaseAmountTaxLines
        {
            get
            {
                // The collection is created lazily with the fixup handler already attached. Every
                // later Add or Remove, including those made before tracking starts, sets or clears
                // the item's back reference.
                if (_purchaseAmountTaxLines == null)
                {
                    _purchaseAmountTaxLines = new TrackableCollection<PurchaseAmountTaxLine>();
                    _purchaseAmountTaxLines.CollectionChanged += FixupPurchaseAmountTaxLines;
                }
                return _purchaseAmountTaxLines;
            }
            set
            {
                if (!ReferenceEquals(_purchaseAmountTaxLines, value))
                {
                    // The whole collection can be replaced only before tracking starts. Once
                    // tracking is enabled, callers must add and remove items through the existing
                    // collection instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection once the ObjectWithChangeTracker.ChangeTrackingEnabled is true - use temporary variable instead");
                    }
                    
                    // The handler is moved from the old collection to the new one, so edits to a
                    // discarded collection no longer affect this line. Items already inside the
                    // new collection raise no CollectionChanged, so this setter does not set their
                    // back references.
                    if (_purchaseAmountTaxLines != null)
                    {
                        _purchaseAmountTaxLines.CollectionChanged -= FixupPurchaseAmountTaxLines;
                    }
                    _purchaseAmountTaxLines = value;
                    if (_purchaseAmountTaxLines != null)
                    {
                        _purchaseAmountTaxLines.CollectionChanged += FixupPurchaseAmountTaxLines;
                    }
                    OnNavigationPropertyChanged("PurchaseAmountTaxLines");
                }
            }
        }
        private TrackableCollection<PurchaseAmountTaxLine> _purchaseAmountTaxLines;
    
        [DataMember(EmitDefaultValue = false)]
        public SupplierProduct SupplierProduct
        {
            get { return _supplierProduct; }
            set
            {
                // Same reference-then-fixup order as Product. FixupSupplierProduct writes
                // SupplierProductId and starts tracking a newly attached supplier product.
                if (!ReferenceEquals(_supplierProduct, value))
                {
                    var previousValue = _supplierProduct;
                    _supplierProduct = value;
                    FixupSupplierProduct(previousValue);               
                    OnNavigationPropertyChanged("SupplierProduct");
                }
            }
        }
        private SupplierProduct _supplierProduct;
    
        [DataMember(EmitDefaultValue = false)]
        public Unit Unit
        {
            get { return _unit; }
            set
            {
                // Same reference-then-fixup order as Product, with FixupUnit maintaining UnitId.
                if (!ReferenceEquals(_unit, value))
                {
                    var previousValue = _unit;
                    _unit = value;
                    FixupUnit(previousValue);               
                    OnNavigationPropertyChanged("Unit");
                }
            }
        }
        private Unit _unit;
    
        [DataMember(EmitDefaultValue = false)]
        public Activity Activity
        {
            get { return _activity; }
            set
            {
                // Same reference-then-fixup order as Product. Because ActivityId cannot be null,
                // FixupActivity resets it to Guid.Empty when Activity is cleared.
                if (!ReferenceEquals(_activity, value))
                {
                    var previousValue = _activity;
                    _activity = value;
                    FixupActivity(previousValue);               
                    OnNavigationPropertyChanged("Activity");
                }
            }
        }
        private Activity _activity;

        #endregion
        #region Poco Translation Property

        /// <summary>
        /// Translatable Resource for Description
        /// </summary>
        public ITranslatable Description
        {
            get 
            {
                // The wrapper is built once on first read and then cached. It receives this line
                // and the five accessors in slot order 0 to 4. It carries no DataMember, so it is
                // rebuilt after deserialization rather than serialized.
                return _translatableDescription ?? (_translatableDescription = new Translatable<PurchaseLine>(this, "Description",
                    c => c.Description_0,
                    c => c.Description_1,
                    c => c.Description_2,
                    c => c.Description_3,
                    c => c.Description_4
                    ));
            }
        }
        private ITranslatable _translatableDescription;

        #endregion
        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any state other than Added or Deleted becomes Modified, so a pending insert or
            // delete is never downgraded to an update. This runs even while ChangeTrackingEnabled
            // is false, and reading ChangeTracker here creates the tracker if none exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Navigation changes raise the event but leave the state alone. The original values
        /// recorded in the fixup methods capture those changes instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            // Creating the tracker lazily and subscribing at once means HandleObjectStateChanging
            // is attached to whichever tracker is current. A tracker restored by the serializer
            // arrives through the setter and is subscribed there.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the old tracker first, so a replaced tracker no
                // longer clears this line's references when it turns Deleted. Null is accepted,
                // and the getter builds a fresh tracker on the next read.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Before the state becomes Deleted, every navigation reference is cleared. Through the
            // fixups this removes the line from its Purchase's and ProductCategory's PurchaseLines
            // and clears its nullable keys.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Serialization Handling

        // Additional property to control Change Tracker in Deserialization
        protected bool IsDeserializing
        {
            // While this is true, every Fixup method returns at once and the key setters keep any
            // attached reference. Restored keys and references therefore stay exactly as loaded.
            get => _isDeserializing;
            private set => _isDeserializing = value;
        }
        private bool _isDeserializing;

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is read, so the setters that the serializer calls see the
            // flag already raised.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are restored. Clearing the flag re-enables fixups, and
            // turning tracking on means later edits are recorded against the loaded values.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Additional property to control Change Tracker in Serialization
        protected bool IsSerializing
        {
            get => _isSerialize;

            private set => _isSerialize = value;
        }
        private bool _isSerialize;

        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion
        #region Association Fixup

        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its fixup. Nullable keys are cleared with their
            // references, PurchaseId keeps its value, and ActivityId becomes Guid.Empty.
            Product = null;
            Item = null;
            ProductCategory = null;
            Purchase = null;
            // The tax-line collection is emptied in place rather than replaced, because the
            // collection setter refuses replacement once tracking is enabled.
            PurchaseAmountTaxLines.Clear();
            SupplierProduct = null;
            Unit = null;
            Activity = null;
        }

        /// <summary>
        /// The key is copied from the new reference, or cleared when the reference is null unless
        /// skipKeys is true. While tracking, the previous reference is recorded, and a newly
        /// attached Product is made to track its own changes.
        /// </summary>
        private void FixupProduct(Product previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Product != null)
            {
                ProductId = Product.Id;
            }
            else if (!skipKeys)
            {
                ProductId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the reference now assigned, the change has been
                // undone and the entry is removed. For example, A then B records A, and going back
                // from B to A finds A stored and drops the entry, so no stale original remains.
                if (ChangeTracker.OriginalValues.ContainsKey("Product")
                    && (ChangeTracker.OriginalValues["Product"] == Product))
                {
                    ChangeTracker.OriginalValues.Remove("Product");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Product", previousValue);
                }

                // new value, let's make sure it's being tracked
                if (Product != null)
                {
                    // A related product that is not yet tracking is started here, so edits to it
                    // after attachment are recorded too.
                    if (!Product.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)Product).StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupProduct, writing ItemId and using the "Item" original-value entry.
        /// </summary>
        private void FixupItem(Product previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Item != null)
            {
                ItemId = Item.Id;
            }
            else if (!skipKeys)
            {
                ItemId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Item")
                    && (ChangeTracker.OriginalValues["Item"] == Item))
                {
                    ChangeTracker.OriginalValues.Remove("Item");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Item", previousValue);
                }

                // new value, let's make sure it's being tracked
                if (Item != null)
                {
                    if (!Item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)Item).StartTracking();
                    }
                }
            }
        }

        private void FixupProductCategory(ProductCategory previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // This line is removed from the old category only if present, and added to the new one
            // only if absent. Repeated or mirrored calls therefore never list the line twice.
            if (previousValue != null && previousValue.PurchaseLines.Contains(this))
            {
                previousValue.PurchaseLines.Remove(this);
            }

            if (ProductCategory != null)
            {
                if (!ProductCategory.PurchaseLines.Contains(this))
                {
                    ProductCategory.PurchaseLines.Add(this);
                }

                // The key is written after the collection update. The ProductCategoryId setter
                // then sees matching Ids and leaves the reference attached.
                ProductCategoryId = ProductCategory.Id;
            }
            else if (!skipKeys)
            {
                ProductCategoryId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ProductCategory")
                    && (ChangeTracker.OriginalValues["ProductCategory"] == ProductCategory))
                {
                    ChangeTracker.OriginalValues.Remove("ProductCategory");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductCategory", previousValue);
                }

                // new value, let's make sure it's being tracked
                if (ProductCategory != null)
                {
                    if (!ProductCategory.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)ProductCategory).StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// There is no skipKeys parameter and no branch for a null Purchase, so detaching keeps the
        /// last PurchaseId.
        /// </summary>
        private void FixupPurchase(Purchase previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.PurchaseLines.Contains(this))
            {
                previousValue.PurchaseLines.Remove(this);
            }

            if (Purchase != null)
            {
                if (!Purchase.PurchaseLines.Contains(this))
                {
                    Purchase.PurchaseLines.Add(this);
                }

                // Because Purchase already holds the matching Id when this runs, the PurchaseId
                // setter keeps the reference instead of dropping it.
                PurchaseId = Purchase.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Purchase")
                    && (ChangeTracker.OriginalValues["Purchase"] == Purchase))
                {
                    ChangeTracker.OriginalValues.Remove("Purchase");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Purchase", previousValue);
                }

                // new value, let's make sure it's being tracked
                if (Purchase != null)
                {
                    if (!Purchase.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)Purchase).StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// Handles Add and Remove on PurchaseAmountTaxLines; a replace reaches both loops.
        /// </summary>
        private void FixupPurchaseAmountTaxLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PurchaseAmountTaxLine item in e.NewItems)
                {
                    // Every added item is pointed back at this line, whether or not tracking is
                    // enabled.
                    item.PurchaseLine = this;
            
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Under tracking, an added item is started if needed and recorded as an
                        // addition, so the tracker can report it as new in this collection.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PurchaseAmountTaxLines", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PurchaseAmountTaxLine item in e.OldItems) 
                {
                    // A removed item loses its back reference only if it still points here. An
                    // item already moved to another line keeps its new owner.
                    if (ReferenceEquals(item.PurchaseLine, this))
                    {
                        item.PurchaseLine = null;
                    }
            
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the item's back reference already
                        // points elsewhere.
                        ChangeTracker.RecordRemovalFromCollectionProperties("PurchaseAmountTaxLines", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupProduct, writing SupplierProductId and using the "SupplierProduct"
        /// original-value entry.
        /// </summary>
        private void FixupSupplierProduct(SupplierProduct previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (SupplierProduct != null)
            {
                SupplierProductId = SupplierProduct.Id;
            }
            else if (!skipKeys)
            {
                SupplierProductId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SupplierProduct")
                    && (ChangeTracker.OriginalValues["SupplierProduct"] == SupplierProduct))
                {
                    ChangeTracker.OriginalValues.Remove("SupplierProduct");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SupplierProduct", previousValue);
                }

                // new value, let's make sure it's being tracked
                if (SupplierProduct != null)
                {
                    if (!SupplierProduct.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)SupplierProduct).StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupProduct, writing UnitId and using the "Unit" original-value entry.
        /// </summary>
        private void FixupUnit(Unit previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Unit != null)
            {
                UnitId = Unit.Id;
            }
            else if (!skipKeys)
            {
                UnitId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Unit")
                    && (ChangeTracker.OriginalValues["Unit"] == Unit))
                {
                    ChangeTracker.OriginalValues.Remove("Unit");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unit", previousValue);
                }

                // new value, let's make sure it's being tracked
                if (Unit != null)
                {
                    if (!Unit.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)Unit).StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// Because ActivityId is non-nullable and there is no skipKeys, clearing Activity always
        /// writes Guid.Empty into ActivityId.
        /// </summary>
        private void FixupActivity(Activity previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Activity != null)
            {
                ActivityId = Activity.Id;
            }
            else
            {
                ActivityId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo detection as the other fixups. Restoring the original Activity removes
                // its entry instead of recording the intermediate one.
                if (ChangeTracker.OriginalValues.ContainsKey("Activity")
                    && (ChangeTracker.OriginalValues["Activity"] == Activity))
                {
                    ChangeTracker.OriginalValues.Remove("Activity");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activity", previousValue);
                }

                // new value, let's make sure it's being tracked
                if (Activity != null)
                {
                    if (!Activity.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)Activity).StartTracking();
                    }
                }
            }
        }
        #endregion
        #region Validation

        public ValidationResults Validate()
        {
            // Runs the attribute validators against every ruleset returned by GetAllRulesets,
            // including "Graph". That ruleset holds the Guid key checks and the per-item check of
            // PurchaseAmountTaxLines.
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion
        #region Search Query

        public string SearchQuery
        {
            get { return "FirstName FirstName FirstName FirstName FirstName"; }
        }

        #endregion
    }
    #endregion
}
