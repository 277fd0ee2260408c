#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using Properties;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Common.Utils;



    /// <remarks>
    /// ProductCategory
    /// </remarks>
    [DataContract(IsReference = true)]
    [UpdateType(typeof (FeeItem))]
    [UpdateType(typeof (ControlAccount))]
    [UpdateType(typeof (ProductCategoryAccount))]
    [UpdateType(typeof (InventoryControlAccount))]
    [UpdateType(typeof (InventoryControlAccountSet))]
    [MultiLanguageAttribute("Description")]
    [KnownType(typeof(PricingListItem))]
    [KnownType(typeof(ProductCategoryAccount))]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(InventorySetup))]
    [KnownType(typeof(PurchaseLine))]
    [KnownType(typeof(FeeItem))]
    [KnownType(typeof(TaxException))]

    public class ProductCategory : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public ProductCategory()
        {
            _id = Guid.NewGuid();
            var initializer = GetType().GetMethod("UnreadableInitializerName", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #region Primitive Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }


        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }

        public SysEnumPair DisplayPriceDecimalPlace
        {
            get {
                return Metrics.DecimalPlaceType.Items.FirstOrDefault(dpt => dpt.WorkingValue == PriceDecimalPlace);
            }
        }

        private System.Guid _id;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _timeStamp;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return _timeStamp;
            }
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
        private string _priceDecimalPlace;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryPriceDecimalPlaceLength_")]
        [IgnoreNulls]
        public string PriceDecimalPlace
        {
            get
            {
                return _priceDecimalPlace;
            }
            set
            {
                if (_priceDecimalPlace != value)
                {
                    _priceDecimalPlace = value;
                    OnPropertyChanged("PriceDecimalPlace");
                }
            }
        }
        private double _profitMargin;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "100", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ProfitMarginOutOfRange", Tag = "")]
        public double ProfitMargin
        {
            get
            {
                return _profitMargin;
            }
            set
            {
                if (_profitMargin != value)
                {
                    _profitMargin = value;
                    OnPropertyChanged("ProfitMargin");
                }
            }
        }
        private string _description_0;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryDescriptionLength__")]
        [IgnoreNulls]
        public string Description_0
        {
            get
            {
                return _description_0;
            }
            set
            {
                if (_description_0 != value)
                {
                    _description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _description_1;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryDescriptionLength__")]
        [IgnoreNulls]
        public string Description_1
        {
            get
            {
                return _description_1;
            }
            set
            {
                if (_description_1 != value)
                {
                    _description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _description_2;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryDescriptionLength__")]
        [IgnoreNulls]
        public string Description_2
        {
            get
            {
                return _description_2;
            }
            set
            {
                if (_description_2 != value)
                {
                    _description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _description_3;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryDescriptionLength__")]
        [IgnoreNulls]
        public string Description_3
        {
            get
            {
                return _description_3;
            }
            set
            {
                if (_description_3 != value)
                {
                    _description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _description_4;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryDescriptionLength__")]
        [IgnoreNulls]
        public string Description_4
        {
            get
            {
                return _description_4;
            }
            set
            {
                if (_description_4 != value)
                {
                    _description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private System.Guid? _taxExceptionId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid? TaxExceptionId
        {
            get
            {
                return _taxExceptionId;
            }
            set
            {
                if (_taxExceptionId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxExceptionId", _taxExceptionId);
                    if (!IsDeserializing)
                    {
                        if (TaxException != null && TaxException.Id != value)
                        {
                            TaxException = null;
                        }
                    }
                    _taxExceptionId = value;
                    OnPropertyChanged("TaxExceptionId");
                }
            }
        }
        private System.Guid? _parentProductCategoryId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid? ParentProductCategoryId
        {
            get
            {
                return _parentProductCategoryId;
            }
            set
            {
                if (_parentProductCategoryId != value)
                {
                    ChangeTracker.RecordOriginalValue("ParentProductCategoryId", _parentProductCategoryId);
                    _parentProductCategoryId = value;
                    OnPropertyChanged("ParentProductCategoryId");
                }
            }
        }
        private string _number;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryNumberLength__")]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorProductCategoryNumberLength__")]
        public string Number
        {
            get
            {
                return _number;
            }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private bool _isBO;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsBO
        {
            get
            {
                return _isBO;
            }
            set
            {
                if (_isBO != value)
                {
                    _isBO = value;
                    OnPropertyChanged("IsBO");
                }
            }
        }
        private int _numberId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public int NumberId
        {
            get
            {
                return _numberId;
            }
            set
            {
                if (_numberId != value)
                {
                    _numberId = value;
                    OnPropertyChanged("NumberId");
                }
            }
        }
        #endregion

        #region Navigation Properties

        private TrackableCollection<ProductCategory> _productCategoryParent;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(ProductCategory), Ruleset = "Graph")]
        public TrackableCollection<ProductCategory> ProductCategoryParent
        {
            get
            {
                if (_productCategoryParent == null)
                {
                    _productCategoryParent = new TrackableCollection<ProductCategory>();
                    _productCategoryParent.CollectionChanged += Fixup_productCategoryParent_CollectionChanged;
                }
                return _productCategoryParent;
            }
            set
            {
                if (!ReferenceEquals(_productCategoryParent, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (_productCategoryParent != null)
                    {
                        _productCategoryParent.CollectionChanged -= Fixup_productCategoryParent_CollectionChanged;
                    }
                    _productCategoryParent = value;
                    if (_productCategoryParent != null)
                    {
                        _productCategoryParent.CollectionChanged += Fixup_productCategoryParent_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("ProductCategoryParent");
                }
            }
        }
        private TaxException _taxException;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public TaxException TaxException
        {
            get
            {
                return _taxException;
            }
            set
            {
                if (!ReferenceEquals(_taxException, value))
                {
                    var previousValue = _taxException;
                    _taxException = value;
                    Fixup_taxException(previousValue);
                    OnNavigationPropertyChanged("TaxException");
                }
            }
        }

        private TrackableCollection<InventorySetup> _inventorySetups;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(InventorySetup), Ruleset = "Graph")]
        public TrackableCollection<InventorySetup> InventorySetups
        {
            get
            {
                if (_inventorySetups == null)
                {
                    _inventorySetups = new TrackableCollection<InventorySetup>();
                    _inventorySetups.CollectionChanged += Fixup_inventorySetups_CollectionChanged;
                }
                return _inventorySetups;
            }
            set
            {
                if (!ReferenceEquals(_inventorySetups, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (_inventorySetups != null)
                    {
                        _inventorySetups.CollectionChanged -= Fixup_inventorySetups_CollectionChanged;
                    }
                    _inventorySetups = value;
                    if (_inventorySetups != null)
                    {
                        _inventorySetups.CollectionChanged += Fixup_inventorySetups_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("InventorySetups");
                }
            }
        }
        private TrackableCollection<ProductCategoryAccount> _productCategoryAccounts;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(ProductCategoryAccount), Ruleset = "Graph")]
        public TrackableCollection<ProductCategoryAccount> ProductCategoryAccounts
        {
            get
            {
                if (_productCategoryAccounts == null)
                {
                    _productCategoryAccounts = new TrackableCollection<ProductCategoryAccount>();
                    _productCategoryAccounts.CollectionChanged += Fixup_productCategoryAccounts_CollectionChanged;
                }
                return _productCategoryAccounts;
            }
            set
            {
                if (!ReferenceEquals(_productCategoryAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (_productCategoryAccounts != null)
                    {
                        _productCategoryAccounts.CollectionChanged -= Fixup_productCategoryAccounts_CollectionChanged;
                    }
                    _productCategoryAccounts = value;
                    if (_productCategoryAccounts != null)
                    {
                        _productCategoryAccounts.CollectionChanged += Fixup_productCategoryAccounts_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("ProductCategoryAccounts");
                }
            }
        }
        private TrackableCollection<PurchaseLine> _purchaseLines;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(PurchaseLine), Ruleset = "Graph")]
        public TrackableCollection<PurchaseLine> PurchaseLines
        {
            get
            {
                if (_purchaseLines == null)
                {
                    _purchaseLines = new TrackableCollection<PurchaseLine>();
                    _purchaseLines.CollectionChanged += Fixup_purchaseLines_CollectionChanged;
                }
                return _purchaseLines;
            }
            set
            {
                if (!ReferenceEquals(_purchaseLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (_purchaseLines != null)
                    {
                        _purchaseLines.CollectionChanged -= Fixup_purchaseLines_CollectionChanged;
                    }
                    _purchaseLines = value;
                    if (_purchaseLines != null)
                    {
                        _purchaseLines.CollectionChanged += Fixup_purchaseLines_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("PurchaseLines");
                }
            }
        }
        private TrackableCollection<PricingListItem> _pricingListItems;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(PricingListItem), Ruleset = "Graph")]
        public TrackableCollection<PricingListItem> PricingListItems
        {
            get
            {
                if (_pricingListItems == null)
                {
                    _pricingListItems = new TrackableCollection<PricingListItem>();
                    _pricingListItems.CollectionChanged += Fixup_pricingListItems_CollectionChanged;
                }
                return _pricingListItems;
            }
            set
            {
                if (!ReferenceEquals(_pricingListItems, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (_pricingListItems != null)
                    {
                        _pricingListItems.CollectionChanged -= Fixup_pricingListItems_CollectionChanged;
                    }
                    _pricingListItems = value;
                    if (_pricingListItems != null)
                    {
                        _pricingListItems.CollectionChanged += Fixup_pricingListItems_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("PricingListItems");
                }
            }
        }
        private TrackableCollection<FeeItem> _feeItems;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(FeeItem), Ruleset = "Graph")]
        public TrackableCollection<FeeItem> FeeItems
        {
            get
            {
                if (_feeItems == null)
                {
                    _feeItems = new TrackableCollection<FeeItem>();
                    _feeItems.CollectionChanged += Fixup_feeItems_CollectionChanged;
                }
                return _feeItems;
            }
            set
            {
                if (!ReferenceEquals(_feeItems, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (_feeItems != null)
                    {
                        _feeItems.CollectionChanged -= Fixup_feeItems_CollectionChanged;
                    }
                    _feeItems = value;
                    if (_feeItems != null)
                    {
                        _feeItems.CollectionChanged += Fixup_feeItems_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("FeeItems");
                }
            }
        }

        #endregion

        #region Methods

        private Translatable _dscription;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                return _dscription ?? (_dscription = new Translatable<ProductCategory>(this, "Description", x=>x.Description_0, x=>x.Description_1, x=>x.Description_2, x=>x.Description_3, x=>x.Description_4));
            }
        }

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        private event PropertyChangedEventHandler PropertyChanged;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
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
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        [NonSerialized]
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [NonSerialized]
        private bool _isDeserializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set
            {
                _isDeserializing = value;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [NonSerialized]
        private bool _isSerializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set
            {
                _isSerializing = value;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            ProductCategoryParent.Clear();
            TaxException = null;
            InventorySetups.Clear();
            ProductCategoryAccounts.Clear();
            PurchaseLines.Clear();
            PricingListItems.Clear();
            FeeItems.Clear();
        }

        #endregion

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void Fixup_taxException(TaxException previousValue, bool calledFromCloneFromFixup = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (TaxException != null)
            {
                TaxExceptionId = TaxException.Id;
            }
            else if (!calledFromCloneFromFixup)
            {
                TaxExceptionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxException")
                    && ChangeTracker.OriginalValues["TaxException"] == TaxException)
                {
                    // Original value is restored, remove it from OriginalValues
                    ChangeTracker.OriginalValues.Remove("TaxException");
                }
                else
                {
                    // Original value should be the previous value
                    ChangeTracker.RecordOriginalValue("TaxException", previousValue);
                }

                if (TaxException != null && !TaxException.ChangeTracker.ChangeTrackingEnabled)
                {
                    TaxException.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void Fixup_productCategoryParent_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (ProductCategory item in e.NewItems)
                {
                        item.ParentProductCategoryId = Id;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductCategoryParent", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ProductCategory item in e.OldItems)
                {
                        item.ParentProductCategoryId = null;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductCategoryParent", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void Fixup_inventorySetups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (InventorySetup item in e.NewItems)
                {
                        item.DefaultProductCategory = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("InventorySetups", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (InventorySetup item in e.OldItems)
                {
                    if (ReferenceEquals(item.DefaultProductCategory, this))
                    {
                        item.DefaultProductCategory = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("InventorySetups", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void Fixup_productCategoryAccounts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (ProductCategoryAccount item in e.NewItems)
                {
                        item.ProductCategory = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductCategoryAccounts", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ProductCategoryAccount item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductCategory, this))
                    {
                        item.ProductCategory = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductCategoryAccounts", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void Fixup_purchaseLines_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PurchaseLine item in e.NewItems)
                {
                        item.ProductCategory = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PurchaseLines", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PurchaseLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductCategory, this))
                    {
                        item.ProductCategory = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PurchaseLines", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void Fixup_pricingListItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PricingListItem item in e.NewItems)
                {
                        item.ProductCategory = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PricingListItems", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PricingListItem item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductCategory, this))
                    {
                        item.ProductCategory = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PricingListItems", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void Fixup_feeItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (FeeItem item in e.NewItems)
                {
                        item.ProductCategory = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FeeItems", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FeeItem item in e.OldItems)
                {
                    if (ReferenceEquals(item.ProductCategory, this))
                    {
                        item.ProductCategory = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FeeItems", item);
                    }
                }
            }
        }

        #endregion

        #region Supported Ruleset

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public string SearchQuery { get { return "Select Id, Number Text from  ProductCategories"; } }

        #endregion
    }

}
#pragma warning restore 1591
