using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.ComponentModel;
using System.Web;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Xml.Serialization;
using System.Linq.Expressions;
using WELMEVEX.Core.Validation;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(PricingList))]
    public class PricingListItem: IObjectWithChangeTracker, IPoco, WELMEVEX.Core.Poco.ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> _extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private decimal? _minimumQuantity;
        private decimal? _price;
        private double? _factor;
        private bool _frozenPrice;
        private string _pricingCost;
        private string _pricingCalculation;
        private bool _isExcluded;
        private int? _priceLevel;
        private Guid? _productId;
        private Guid? _productCategoryId;
        private Guid _pricingListId;
        private double? _maximumProfitMargin;
        private double? _minimumProfitMargin;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private decimal? _soldQuantity;
        private decimal? _totalQuantity;
        private int _numberId;
        private PricingList _pricingList;
        private Product _product;
        private ProductCategory _productCategory;
        private ObjectChangeTracker _changeTracker;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public PricingListItem()
        {
            _id = Guid.NewGuid();

            // Call custom init if exists
            var mi =GetType().GetMethod("Init", System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public);
            if (mi != null)
            {
                mi.Invoke(this, null);
            }
        }

        public SysEnumPair DisplayPricingCost
        {   get {return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.PricingCostType>.Items.FirstOrDefault(_t => (_t.WorkingValue == PricingCost));}
        }
        public SysEnumPair DisplayPricingCalculation
        {   get {return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.PricingCalculationType>.Items.FirstOrDefault(_t => (_t.WorkingValue == PricingCalculation));}
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue=false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
	    public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (_extendedColumns == null)
					_extendedColumns = new Dictionary<string, object>();
				return _extendedColumns;
			}
		}

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The ID cannot be modified.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Int64 TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPricingListItemMinimumQuantityOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [IgnoreNulls]
        public decimal? MinimumQuantity
        {
            get { return _minimumQuantity; }
            set
            {
                if (_minimumQuantity != value)
                {
                    _minimumQuantity = value;
                    OnPropertyChanged("MinimumQuantity");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPricingListItemPriceOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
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

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPricingListItemFactorOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [IgnoreNulls]
        public double? Factor
        {
            get { return _factor; }
            set
            {
                if (_factor != value)
                {
                    _factor = value;
                    OnPropertyChanged("Factor");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public bool FrozenPrice
        {
            get { return _frozenPrice; }
            set
            {
                if (_frozenPrice != value)
                {
                    _frozenPrice = value;
                    OnPropertyChanged("FrozenPrice");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName = "ErrorPricingListItemPricingCostLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorPricingListItemPricingCostLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PricingCost
        {
            get { return _pricingCost; }
            set
            {
                if (_pricingCost != value)
                {
                    _pricingCost = value;
                    OnPropertyChanged("PricingCost");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName = "ErrorPricingListItemPricingCalculationLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorPricingListItemPricingCalculationLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PricingCalculation
        {
            get { return _pricingCalculation; }
            set
            {
                if (_pricingCalculation != value)
                {
                    _pricingCalculation = value;
                    OnPropertyChanged("PricingCalculation");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public bool IsExcluded
        {
            get { return _isExcluded; }
            set
            {
                if (_isExcluded != value)
                {
                    _isExcluded = value;
                    OnPropertyChanged("IsExcluded");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Int32), "0", RangeBoundaryType.Inclusive, "99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPricingListItemPriceLevelOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [IgnoreNulls]
        public int? PriceLevel
        {
            get { return _priceLevel; }
            set
            {
                if (_priceLevel != value)
                {
                    _priceLevel = value;
                    OnPropertyChanged("PriceLevel");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Guid? ProductId
        {
            get { return _productId; }
            set
            {
                if (_productId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductId", _productId);
                    if (!IsDeserializing)
                    {
                        if (Product != null)
                        {
                            if (Product.Id != value)
                            {
                                Product = null;
                            }
                        }
                    }
                   _productId = value;
                    OnPropertyChanged("ProductId");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Guid? ProductCategoryId
        {
            get { return _productCategoryId; }
            set
            {
                if (_productCategoryId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductCategoryId", _productCategoryId);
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
                   _productCategoryId = value;
                    OnPropertyChanged("ProductCategoryId");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        public Guid PricingListId
        {
            get { return _pricingListId; }
            set
            {
                if (_pricingListId != value)
                {
                    ChangeTracker.RecordOriginalValue("PricingListId", _pricingListId);
                    if (!IsDeserializing)
                    {
                        if (PricingList != null)
                        {
                            if (PricingList.Id != value)
                            {
                                PricingList = null;
                            }
                        }
                    }
                    _pricingListId = value;
                    OnPropertyChanged("PricingListId");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceName = "ErrorPricingListMaximumProfitMarginOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [IgnoreNulls]
        public double? MaximumProfitMargin
        {
            get { return _maximumProfitMargin; }
            set
            {
                if (_maximumProfitMargin != value)
                {
                    _maximumProfitMargin = value;
                    OnPropertyChanged("MaximumProfitMargin");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceName = "ErrorPricingListMinimumProfitMarginOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [IgnoreNulls]
        public double? MinimumProfitMargin
        {
            get { return _minimumProfitMargin; }
            set
            {
                if (_minimumProfitMargin != value)
                {
                    _minimumProfitMargin = value;
                    OnPropertyChanged("MinimumProfitMargin");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                if (_endDate != value)
                {
                    _endDate = value;
                    OnPropertyChanged("EndDate");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPricingListItemSoldQuantityOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [IgnoreNulls]
        public decimal? SoldQuantity
        {
            get { return _soldQuantity; }
            set
            {
                if (_soldQuantity != value)
                {
                    _soldQuantity = value;
                    OnPropertyChanged("SoldQuantity");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPricingListItemTotalQuantityOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [IgnoreNulls]
        public decimal? TotalQuantity
        {
            get { return _totalQuantity; }
            set
            {
                if (_totalQuantity != value)
                {
                    _totalQuantity = value;
                    OnPropertyChanged("TotalQuantity");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public int NumberId
        {
            get { return _numberId; }
            set
            {
                if (_numberId != value)
                {
                    _numberId = value;
                    OnPropertyChanged("NumberId");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public PricingList PricingList
        {
            get { return _pricingList; }
            set
            {
                if (!ReferenceEquals(_pricingList, value))
                {   var previousValue = _pricingList;
                    _pricingList = value;
                    FixupPricingList(previousValue);
                    OnNavigationPropertyChanged("PricingList");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Product Product
        {
            get { return _product; }
            set
            {
                if (!ReferenceEquals(_product, value))
                {   var previousValue = _product;
                    _product = value;
                    FixupProduct(previousValue);
                    OnNavigationPropertyChanged("Product");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public ProductCategory ProductCategory
        {
            get { return _productCategory; }
            set
            {
                if (!ReferenceEquals(_productCategory, value))
                {   var previousValue = _productCategory;
                    _productCategory = value;
                    FixupProductCategory(previousValue);
                    OnNavigationPropertyChanged("ProductCategory");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        private event PropertyChangedEventHandler PropertyChanged;

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker 
		{
			get 
			{
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += OnObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= OnObjectStateChanging;
				}
				_changeTracker = value;
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += OnObjectStateChanging;
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        void OnObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {   if (e.NewState == ObjectState.Deleted)
            {   ClearNavigationProperties();}
        }
        private bool _IsDeserializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _IsDeserializing; }
            private set { _IsDeserializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        private bool _IsSerializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _IsSerializing; }
            private set { _IsSerializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            PricingList = null;
            Product = null;
            ProductCategory = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void FixupPricingList(PricingList previousValue)
        {

            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PricingListItems.Contains(this))
                {
                    previousValue.PricingListItems.Remove(this);
                }
            }

            if (PricingList != null)
            {
                if (!PricingList.PricingListItems.Contains(this))
                {
                    PricingList.PricingListItems.Add(this);
                }
                PricingListId = PricingList.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PricingList") && ChangeTracker.OriginalValues["PricingList"] == PricingList)
                    ChangeTracker.OriginalValues.Remove("PricingList");
                else
                    ChangeTracker.RecordOriginalValue("PricingList", previousValue);
                if (PricingList != null)
                    if (!PricingList.ChangeTracker.ChangeTrackingEnabled)
                        PricingList.StartTracking();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void FixupProduct(Product previousValue, bool skipKeys = false)
        {

            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.PricingListItems.Contains(this))
                {
                    previousValue.PricingListItems.Remove(this);
                }
            }

            if (Product != null)
            {
                if (!Product.PricingListItems.Contains(this))
                {
                    Product.PricingListItems.Add(this);
                }
                ProductId = Product.Id;
            }
            else if (!skipKeys)
            {
                ProductId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Product") && ChangeTracker.OriginalValues["Product"] == Product)
                    ChangeTracker.OriginalValues.Remove("Product");
                else
                    ChangeTracker.RecordOriginalValue("Product", previousValue);
                if (Product != null)
                    if (!Product.ChangeTracker.ChangeTrackingEnabled)
                        Product.StartTracking();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void FixupProductCategory(ProductCategory previousValue, bool skipKeys = false)
        {

            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.PricingListItems.Contains(this))
            {
                previousValue.PricingListItems.Remove(this);
            }

            if (ProductCategory != null)
            {
                if (!ProductCategory.PricingListItems.Contains(this))
                {
                    ProductCategory.PricingListItems.Add(this);
                }
                ProductCategoryId = ProductCategory.Id;
            }
            else if (!skipKeys)
            {
                ProductCategoryId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ProductCategory") && ChangeTracker.OriginalValues["ProductCategory"] == ProductCategory)
                    ChangeTracker.OriginalValues.Remove("ProductCategory");
                else
                    ChangeTracker.RecordOriginalValue("ProductCategory", previousValue);
                if (ProductCategory != null)
                    if (!ProductCategory.ChangeTracker.ChangeTrackingEnabled)
                        ProductCategory.StartTracking();
            }
        }

        #region Validation

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>The Validation Results</returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, (Type[])null, IPocoExtension.GetAllRulesets(this));
        }
        #endregion

        #region Search
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public string SearchQuery
        {
            get { return Properties.Resources.PricingListItemSearch; }
        }
        #endregion
    }
}
