namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Galvitix.PocoContext.Metrics;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    
    [DataContract(IsReference=true)]
    [UpdateType(typeof(ARPaymentAccount))]
    [KnownType(typeof(PriceList))]
    [UpdateType(typeof(ARControlAccount))]
    [UpdateType(typeof(ControlAccount))]
    [KnownType(typeof(ARPaymentAccount))]
    [KnownType(typeof(PaymentMode))]
    [KnownType(typeof(TaxException))]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(TaxGroup))]
    [KnownType(typeof(ARControlAccount))]
    [MultiLanguage(@"Description")]
    public class ARAccountingSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<String, Object> extendedColumns;
        
        private Guid _id;
        
        private long _timeStamp;
        
        private int _number;
        
        private string _description0;
        
        private string _description1;
        
        private string _description2;
        
        private string _description3;
        
        private string _description4;
        
        private bool _isActive;
        
        private Nullable<Guid> _taxGroupId;
        
        private Guid _currencyId;
        
        private Guid _defaultPaymentModeId;
        
        private decimal _interestChargeMinimumAmount;
        
        private bool _isSaleNumberUsedInInvoices;
        
        private bool _isWarningOnSaleNumberChanges;
        
        private string _saleNumber;
        
        private bool _isTransportNavigationEnabled;
        
        private Nullable<Guid> _shippingExceptionTaxId;
        
        private Nullable<Guid> _priceListId;
        
        private string _pricingCost;

        private Currency _currency;

        private TaxGroup _taxGroup;

        private TrackableCollection<ARControlAccount> _aRControlAccounts;

        private TrackableCollection<ARPaymentAccount> _aRPaymentAccounts;

        private PaymentMode _defaultPaymentMode;

        private TaxException _shippingExceptionTax;

        private PriceList _priceList;

        private ITranslatable _description;

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ARAccountingSetup()
        {
            _id = System.Guid.NewGuid();
            var initializeMethod = GetType().GetMethod(@"OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if ((initializeMethod != null))
            {
                initializeMethod.Invoke(this, null);
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata { get; set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public Dictionary<String, Object> ExtendedColumns
        {
            get
            {
                if(extendedColumns == null)
                {
                    extendedColumns = new Dictionary<String, Object>();
                }
                return extendedColumns;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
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
                            throw new InvalidOperationException(@"The Primary Key of new objects or objects being updated can only be changed internally via WELMEVEX.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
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
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(int), @"0", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, @"9999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Tag="", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupNumberLength")]
        public int Number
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
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupDescriptionLength__")]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        public string Description_0
        {
            get
            {
                return _description0;
            }
            set
            {
                if (_description0 != value)
                {
                    _description0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupDescriptionLength__")]
        public string Description_1
        {
            get
            {
                return _description1;
            }
            set
            {
                if (_description1 != value)
                {
                    _description1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupDescriptionLength__")]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string Description_2
        {
            get
            {
                return _description2;
            }
            set
            {
                if (_description2 != value)
                {
                    _description2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupDescriptionLength__")]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        public string Description_3
        {
            get
            {
                return _description3;
            }
            set
            {
                if (_description3 != value)
                {
                    _description3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupDescriptionLength__")]
        public string Description_4
        {
            get
            {
                return _description4;
            }
            set
            {
                if (_description4 != value)
                {
                    _description4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> TaxGroupId
        {
            get
            {
                return _taxGroupId;
            }
            set
            {
                if (_taxGroupId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxGroupId", _taxGroupId);
                    if(!IsDeserializing)
                    {
                        if(TaxGroup != null && TaxGroup.Id != value)
                        {
                            TaxGroup = null;
                        }
                    }
                    _taxGroupId = value;
                    OnPropertyChanged("TaxGroupId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        public System.Guid CurrencyId
        {
            get
            {
                return _currencyId;
            }
            set
            {
                if (_currencyId != value)
                {
                    ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId);
                    if(!IsDeserializing)
                    {
                        if(Currency != null && Currency.Id != value)
                        {
                            Currency = null;
                        }
                    }
                    _currencyId = value;
                    OnPropertyChanged("CurrencyId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        public System.Guid DefaultPaymentModeId
        {
            get
            {
                return _defaultPaymentModeId;
            }
            set
            {
                if (_defaultPaymentModeId != value)
                {
                    ChangeTracker.RecordOriginalValue("DefaultPaymentModeId", _defaultPaymentModeId);
                    if(!IsDeserializing)
                    {
                        if(DefaultPaymentMode != null && DefaultPaymentMode.Id != value)
                        {
                            DefaultPaymentMode = null;
                        }
                    }
                    _defaultPaymentModeId = value;
                    OnPropertyChanged("DefaultPaymentModeId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public decimal InterestChargeMinimumAmount
        {
            get
            {
                return _interestChargeMinimumAmount;
            }
            set
            {
                if (_interestChargeMinimumAmount != value)
                {
                    _interestChargeMinimumAmount = value;
                    OnPropertyChanged("InterestChargeMinimumAmount");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public bool IsSaleNumberUsedInInvoices
        {
            get
            {
                return _isSaleNumberUsedInInvoices;
            }
            set
            {
                if (_isSaleNumberUsedInInvoices != value)
                {
                    _isSaleNumberUsedInInvoices = value;
                    OnPropertyChanged("IsSaleNumberUsedInInvoices");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public bool IsWarningOnSaleNumberChanges
        {
            get
            {
                return _isWarningOnSaleNumberChanges;
            }
            set
            {
                if (_isWarningOnSaleNumberChanges != value)
                {
                    _isWarningOnSaleNumberChanges = value;
                    OnPropertyChanged("IsWarningOnSaleNumberChanges");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupSaleNumberLength_")]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupSaleNumberLength_")]
        public string SaleNumber
        {
            get
            {
                return _saleNumber;
            }
            set
            {
                if (_saleNumber != value)
                {
                    _saleNumber = value;
                    OnPropertyChanged("SaleNumber");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public bool IsTransportNavigationEnabled
        {
            get
            {
                return _isTransportNavigationEnabled;
            }
            set
            {
                if (_isTransportNavigationEnabled != value)
                {
                    _isTransportNavigationEnabled = value;
                    OnPropertyChanged("IsTransportNavigationEnabled");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> ShippingExceptionTaxId
        {
            get
            {
                return _shippingExceptionTaxId;
            }
            set
            {
                if (_shippingExceptionTaxId != value)
                {
                    ChangeTracker.RecordOriginalValue("ShippingExceptionTaxId", _shippingExceptionTaxId);
                    if(!IsDeserializing)
                    {
                        if(ShippingExceptionTax != null && ShippingExceptionTax.Id != value)
                        {
                            ShippingExceptionTax = null;
                        }
                    }
                    _shippingExceptionTaxId = value;
                    OnPropertyChanged("ShippingExceptionTaxId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> PriceListId
        {
            get
            {
                return _priceListId;
            }
            set
            {
                if (_priceListId != value)
                {
                    ChangeTracker.RecordOriginalValue("PriceListId", _priceListId);
                    if(!IsDeserializing)
                    {
                        if(PriceList != null && PriceList.Id != value)
                        {
                            PriceList = null;
                        }
                    }
                    _priceListId = value;
                    OnPropertyChanged("PriceListId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 64, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorARAccountingSetupPricingCostLength_")]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        public string PricingCost
        {
            get
            {
                return _pricingCost;
            }
            set
            {
                if (_pricingCost != value)
                {
                    _pricingCost = value;
                    OnPropertyChanged("PricingCost");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public Currency Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                if (!ReferenceEquals(_currency, value))
                {
                    var previousValue = _currency;
                    _currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public TaxGroup TaxGroup
        {
            get
            {
                return _taxGroup;
            }
            set
            {
                if (!ReferenceEquals(_taxGroup, value))
                {
                    var previousValue = _taxGroup;
                    _taxGroup = value;
                    FixupTaxGroup(previousValue);
                    OnNavigationPropertyChanged("TaxGroup");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(ARControlAccount), Ruleset = "Graph")]
        public TrackableCollection<ARControlAccount> ARControlAccounts
        {
            get
            {
                if (_aRControlAccounts == null)
                {
                    _aRControlAccounts = new TrackableCollection<ARControlAccount>();
                    _aRControlAccounts.CollectionChanged += FixupARControlAccounts;
                }
                return _aRControlAccounts;
            }
            set
            {
                if (!ReferenceEquals(_aRControlAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(@"Cannot set the FixupChangeTrackingCollection when ChangeTrackingEnabled is true");
                    }
                    if (_aRControlAccounts != null)
                    {
                        _aRControlAccounts.CollectionChanged -= FixupARControlAccounts;
                    }
                    _aRControlAccounts = value;
                    if (_aRControlAccounts != null)
                    {
                        _aRControlAccounts.CollectionChanged += FixupARControlAccounts;
                    }
                    OnNavigationPropertyChanged("ARControlAccounts");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(ARPaymentAccount), Ruleset = "Graph")]
        public TrackableCollection<ARPaymentAccount> ARPaymentAccounts
        {
            get
            {
                if (_aRPaymentAccounts == null)
                {
                    _aRPaymentAccounts = new TrackableCollection<ARPaymentAccount>();
                    _aRPaymentAccounts.CollectionChanged += FixupARPaymentAccounts;
                }
                return _aRPaymentAccounts;
            }
            set
            {
                if (!ReferenceEquals(_aRPaymentAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(@"Cannot set the FixupChangeTrackingCollection when ChangeTrackingEnabled is true");
                    }
                    if (_aRPaymentAccounts != null)
                    {
                        _aRPaymentAccounts.CollectionChanged -= FixupARPaymentAccounts;
                    }
                    _aRPaymentAccounts = value;
                    if (_aRPaymentAccounts != null)
                    {
                        _aRPaymentAccounts.CollectionChanged += FixupARPaymentAccounts;
                    }
                    OnNavigationPropertyChanged("ARPaymentAccounts");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public PaymentMode DefaultPaymentMode
        {
            get
            {
                return _defaultPaymentMode;
            }
            set
            {
                if (!ReferenceEquals(_defaultPaymentMode, value))
                {
                    var previousValue = _defaultPaymentMode;
                    _defaultPaymentMode = value;
                    FixupDefaultPaymentMode(previousValue);
                    OnNavigationPropertyChanged("DefaultPaymentMode");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public TaxException ShippingExceptionTax
        {
            get
            {
                return _shippingExceptionTax;
            }
            set
            {
                if (!ReferenceEquals(_shippingExceptionTax, value))
                {
                    var previousValue = _shippingExceptionTax;
                    _shippingExceptionTax = value;
                    FixupShippingExceptionTax(previousValue);
                    OnNavigationPropertyChanged("ShippingExceptionTax");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
        public PriceList PriceList
        {
            get
            {
                return _priceList;
            }
            set
            {
                if (!ReferenceEquals(_priceList, value))
                {
                    var previousValue = _priceList;
                    _priceList = value;
                    FixupPriceList(previousValue);
                    OnNavigationPropertyChanged("PriceList");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ITranslatable Description
        {
            get
            {
                if (_description == null)
                {
                    _description = new Translatable<ARAccountingSetup>(this, @"Description", p => p.Description_0, p => p.Description_1, p => p.Description_2, p => p.Description_3, p => p.Description_4);
                }
                return _description;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue=false)]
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        bool _isDeserializing;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        bool _isSerializing;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected bool IsSerializing
        {
            get
            {
                return _isSerializing;
            }
            private set
            {
                _isSerializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void ClearNavigationProperties()
        {
            Currency = null;
            TaxGroup = null;
            ARControlAccounts.Clear();
            ARPaymentAccounts.Clear();
            DefaultPaymentMode = null;
            ShippingExceptionTax = null;
            PriceList = null;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        void FixupCurrency(Currency previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Currency != null)
            {
                CurrencyId = Currency.Id;
            }
            else
            {
                CurrencyId = System.Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency") && ChangeTracker.OriginalValues["Currency"] == Currency)
                {
                    ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }
                if (Currency != null)
                {
                    if (!Currency.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)Currency).StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        void FixupTaxGroup(TaxGroup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (TaxGroup != null)
            {
                TaxGroupId = TaxGroup.Id;
            }
            else if (!skipKeys)
            {
                TaxGroupId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxGroup") && ChangeTracker.OriginalValues["TaxGroup"] == TaxGroup)
                {
                    ChangeTracker.OriginalValues.Remove("TaxGroup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxGroup", previousValue);
                }
                if (TaxGroup != null)
                {
                    if (!TaxGroup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)TaxGroup).StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        void FixupDefaultPaymentMode(PaymentMode previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (DefaultPaymentMode != null)
            {
                DefaultPaymentModeId = DefaultPaymentMode.Id;
            }
            else
            {
                DefaultPaymentModeId = System.Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultPaymentMode") && ChangeTracker.OriginalValues["DefaultPaymentMode"] == DefaultPaymentMode)
                {
                    ChangeTracker.OriginalValues.Remove("DefaultPaymentMode");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DefaultPaymentMode", previousValue);
                }
                if (DefaultPaymentMode != null)
                {
                    if (!DefaultPaymentMode.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)DefaultPaymentMode).StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        void FixupShippingExceptionTax(TaxException previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (ShippingExceptionTax != null)
            {
                ShippingExceptionTaxId = ShippingExceptionTax.Id;
            }
            else if (!skipKeys)
            {
                ShippingExceptionTaxId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ShippingExceptionTax") && ChangeTracker.OriginalValues["ShippingExceptionTax"] == ShippingExceptionTax)
                {
                    ChangeTracker.OriginalValues.Remove("ShippingExceptionTax");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ShippingExceptionTax", previousValue);
                }
                if (ShippingExceptionTax != null)
                {
                    if (!ShippingExceptionTax.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)ShippingExceptionTax).StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        void FixupPriceList(PriceList previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (PriceList != null)
            {
                PriceListId = PriceList.Id;
            }
            else if (!skipKeys)
            {
                PriceListId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PriceList") && ChangeTracker.OriginalValues["PriceList"] == PriceList)
                {
                    ChangeTracker.OriginalValues.Remove("PriceList");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PriceList", previousValue);
                }
                if (PriceList != null)
                {
                    if (!PriceList.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)PriceList).StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        private void FixupARControlAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ARControlAccount item in e.NewItems)
                {
                    item.ARAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ARControlAccounts", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ARControlAccount item in e.OldItems)
                {
                    if (ReferenceEquals(item.ARAccountingSetup, this))
                    {
                        item.ARAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ARControlAccounts", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        private void FixupARPaymentAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ARPaymentAccount item in e.NewItems)
                {
                    item.ARAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ARPaymentAccounts", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ARPaymentAccount item in e.OldItems)
                {
                    if (ReferenceEquals(item.ARAccountingSetup, this))
                    {
                        item.ARAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ARPaymentAccounts", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate<ARAccountingSetup>(this, null, IPocoExtension.GetAllRulesets<ARAccountingSetup>(this));
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public string SearchQuery
        {
            get
            {
                return @"select case when number > 0  then CAST(Number as NVARCHAR(10)) else base.description(0) end  from ARAccountingSetup as c Where not ( Number >=9000 and number <= 9999) and id =@Id";
            }
        }

        public SysEnumPair DisplayPricingCost
        {
            get
            {
                return SysEnumBase<PricingCostType>.Items.FirstOrDefault(p => p.WorkingValue == PricingCost);
            }
        }

        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.SelfValidation]
        public void SelfValidation(global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults validationResults)
        {
        }
    }
}
