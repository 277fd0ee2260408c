namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Galvitix.PocoContext.Properties;

    /// <summary>
    /// The POCO class for the 'Supplier' entity. Its columns, in their order, are those of
    /// SupplierDataReader; its navigations and child sets are the ones the related entities,
    /// the data reader factory and the callers use.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(NoteSet))]
    [KnownType(typeof(BankAccountNumber))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(Purchase))]
    [KnownType(typeof(Member))]
    [UpdateType(typeof(NoteSet))]
    [UpdateType(typeof(Note))]
    [UpdateType(typeof(BankAccountNumber))]
    [UpdateType(typeof(Member))]
    public class Supplier : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Supplier()
        {
            _id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(Order = 99, EmitDefaultValue = false)]
        public PocoMetadata Metadata { get; set; }

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }

        #region Primitive Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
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
        private long _timeStamp;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        private bool _isActive;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSupplierSortKeyLength_", MessageTemplateResourceType = typeof(Resources))]
        public string SortKey
        {
            get { return _sortKey; }
            set
            {
                if (_sortKey != value)
                {
                    _sortKey = value;
                    OnPropertyChanged("SortKey");
                }
            }
        }
        private string _sortKey;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSupplierCustomerNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        public string CustomerNumber
        {
            get { return _customerNumber; }
            set
            {
                if (_customerNumber != value)
                {
                    _customerNumber = value;
                    OnPropertyChanged("CustomerNumber");
                }
            }
        }
        private string _customerNumber;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool DiscountOnTaxAndShipping
        {
            get { return _discountOnTaxAndShipping; }
            set
            {
                if (_discountOnTaxAndShipping != value)
                {
                    _discountOnTaxAndShipping = value;
                    OnPropertyChanged("DiscountOnTaxAndShipping");
                }
            }
        }
        private bool _discountOnTaxAndShipping;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public DateTime? OpeningDate
        {
            get { return _openingDate; }
            set
            {
                if (_openingDate != value)
                {
                    _openingDate = value;
                    OnPropertyChanged("OpeningDate");
                }
            }
        }
        private DateTime? _openingDate;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSupplierNumberLength__", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorSupplierNumberLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Number
        {
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _number;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? PaidToSupplierId
        {
            get { return _paidToSupplierId; }
            set
            {
                if (_paidToSupplierId != value)
                {
                    _paidToSupplierId = value;
                    OnPropertyChanged("PaidToSupplierId");
                }
            }
        }
        private Guid? _paidToSupplierId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? TaxGroupId
        {
            get { return _taxGroupId; }
            set
            {
                if (_taxGroupId != value)
                {
                    _taxGroupId = value;
                    OnPropertyChanged("TaxGroupId");
                }
            }
        }
        private Guid? _taxGroupId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid PaymentModeId
        {
            get { return _paymentModeId; }
            set
            {
                if (_paymentModeId != value)
                {
                    _paymentModeId = value;
                    OnPropertyChanged("PaymentModeId");
                }
            }
        }
        private Guid _paymentModeId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? TaxExceptionId
        {
            get { return _taxExceptionId; }
            set
            {
                if (_taxExceptionId != value)
                {
                    _taxExceptionId = value;
                    OnPropertyChanged("TaxExceptionId");
                }
            }
        }
        private Guid? _taxExceptionId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? APPaymentTermId
        {
            get { return _aPPaymentTermId; }
            set
            {
                if (_aPPaymentTermId != value)
                {
                    _aPPaymentTermId = value;
                    OnPropertyChanged("APPaymentTermId");
                }
            }
        }
        private Guid? _aPPaymentTermId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid ContactId
        {
            get { return _contactId; }
            set
            {
                if (_contactId != value)
                {
                    ChangeTracker.RecordOriginalValue("ContactId", _contactId);
                    if (!IsDeserializing)
                    {
                        if (Contact != null && Contact.Id != value)
                        {
                            Contact = null;
                        }
                    }
                    _contactId = value;
                    OnPropertyChanged("ContactId");
                }
            }
        }
        private Guid _contactId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? NoteSetId
        {
            get { return _noteSetId; }
            set
            {
                if (_noteSetId != value)
                {
                    ChangeTracker.RecordOriginalValue("NoteSetId", _noteSetId);
                    if (!IsDeserializing)
                    {
                        if (NoteSet != null && NoteSet.Id != value)
                        {
                            NoteSet = null;
                        }
                    }
                    _noteSetId = value;
                    OnPropertyChanged("NoteSetId");
                }
            }
        }
        private Guid? _noteSetId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid APAccountingSetupId
        {
            get { return _aPAccountingSetupId; }
            set
            {
                if (_aPAccountingSetupId != value)
                {
                    _aPAccountingSetupId = value;
                    OnPropertyChanged("APAccountingSetupId");
                }
            }
        }
        private Guid _aPAccountingSetupId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal CreditMargin
        {
            get { return _creditMargin; }
            set
            {
                if (_creditMargin != value)
                {
                    _creditMargin = value;
                    OnPropertyChanged("CreditMargin");
                }
            }
        }
        private decimal _creditMargin;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? BankAccountNumberId
        {
            get { return _bankAccountNumberId; }
            set
            {
                if (_bankAccountNumberId != value)
                {
                    ChangeTracker.RecordOriginalValue("BankAccountNumberId", _bankAccountNumberId);
                    if (!IsDeserializing)
                    {
                        if (BankAccountNumber != null && BankAccountNumber.Id != value)
                        {
                            BankAccountNumber = null;
                        }
                    }
                    _bankAccountNumberId = value;
                    OnPropertyChanged("BankAccountNumberId");
                }
            }
        }
        private Guid? _bankAccountNumberId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSupplierGSTLength_", MessageTemplateResourceType = typeof(Resources))]
        public string GST
        {
            get { return _gST; }
            set
            {
                if (_gST != value)
                {
                    _gST = value;
                    OnPropertyChanged("GST");
                }
            }
        }
        private string _gST;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSupplierPSTLength_", MessageTemplateResourceType = typeof(Resources))]
        public string PST
        {
            get { return _pST; }
            set
            {
                if (_pST != value)
                {
                    _pST = value;
                    OnPropertyChanged("PST");
                }
            }
        }
        private string _pST;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSupplierPublishTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorSupplierPublishTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string PublishType
        {
            get { return _publishType; }
            set
            {
                if (_publishType != value)
                {
                    _publishType = value;
                    OnPropertyChanged("PublishType");
                }
            }
        }
        private string _publishType;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? ChequeFormatId
        {
            get { return _chequeFormatId; }
            set
            {
                if (_chequeFormatId != value)
                {
                    _chequeFormatId = value;
                    OnPropertyChanged("ChequeFormatId");
                }
            }
        }
        private Guid? _chequeFormatId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? APPaymentStatementTemplateId
        {
            get { return _aPPaymentStatementTemplateId; }
            set
            {
                if (_aPPaymentStatementTemplateId != value)
                {
                    _aPPaymentStatementTemplateId = value;
                    OnPropertyChanged("APPaymentStatementTemplateId");
                }
            }
        }
        private Guid? _aPPaymentStatementTemplateId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? AccountId
        {
            get { return _accountId; }
            set
            {
                if (_accountId != value)
                {
                    _accountId = value;
                    OnPropertyChanged("AccountId");
                }
            }
        }
        private Guid? _accountId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? CurrencyId
        {
            get { return _currencyId; }
            set
            {
                if (_currencyId != value)
                {
                    _currencyId = value;
                    OnPropertyChanged("CurrencyId");
                }
            }
        }
        private Guid? _currencyId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsBO
        {
            get { return _isBO; }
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsSpecificCheque
        {
            get { return _isSpecificCheque; }
            set
            {
                if (_isSpecificCheque != value)
                {
                    _isSpecificCheque = value;
                    OnPropertyChanged("IsSpecificCheque");
                }
            }
        }
        private bool _isSpecificCheque;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsSpecificPaymentStatement
        {
            get { return _isSpecificPaymentStatement; }
            set
            {
                if (_isSpecificPaymentStatement != value)
                {
                    _isSpecificPaymentStatement = value;
                    OnPropertyChanged("IsSpecificPaymentStatement");
                }
            }
        }
        private bool _isSpecificPaymentStatement;

        #endregion
        #region Navigation Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Contact Contact
        {
            get { return _contact; }
            set
            {
                if (!ReferenceEquals(_contact, value))
                {
                    var previousValue = _contact;
                    _contact = value;
                    FixupContact(previousValue);
                    OnNavigationPropertyChanged("Contact");
                }
            }
        }
        private Contact _contact;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public NoteSet NoteSet
        {
            get { return _noteSet; }
            set
            {
                if (!ReferenceEquals(_noteSet, value))
                {
                    var previousValue = _noteSet;
                    _noteSet = value;
                    FixupNoteSet(previousValue);
                    OnNavigationPropertyChanged("NoteSet");
                }
            }
        }
        private NoteSet _noteSet;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public BankAccountNumber BankAccountNumber
        {
            get { return _bankAccountNumber; }
            set
            {
                if (!ReferenceEquals(_bankAccountNumber, value))
                {
                    var previousValue = _bankAccountNumber;
                    _bankAccountNumber = value;
                    FixupBankAccountNumber(previousValue);
                    OnNavigationPropertyChanged("BankAccountNumber");
                }
            }
        }
        private BankAccountNumber _bankAccountNumber;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Product), Ruleset = "Graph")]
        public TrackableCollection<Product> Products
        {
            get
            {
                if (_products == null)
                {
                    _products = new TrackableCollection<Product>();
                    _products.CollectionChanged += FixupProducts;
                }
                return _products;
            }
            set
            {
                if (!ReferenceEquals(_products, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_products != null)
                    {
                        _products.CollectionChanged -= FixupProducts;
                    }
                    _products = value;
                    if (_products != null)
                    {
                        _products.CollectionChanged += FixupProducts;
                    }
                    OnNavigationPropertyChanged("Products");
                }
            }
        }
        private TrackableCollection<Product> _products;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Purchase), Ruleset = "Graph")]
        public TrackableCollection<Purchase> Purchases
        {
            get
            {
                if (_purchases == null)
                {
                    _purchases = new TrackableCollection<Purchase>();
                    _purchases.CollectionChanged += FixupPurchases;
                }
                return _purchases;
            }
            set
            {
                if (!ReferenceEquals(_purchases, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_purchases != null)
                    {
                        _purchases.CollectionChanged -= FixupPurchases;
                    }
                    _purchases = value;
                    if (_purchases != null)
                    {
                        _purchases.CollectionChanged += FixupPurchases;
                    }
                    OnNavigationPropertyChanged("Purchases");
                }
            }
        }
        private TrackableCollection<Purchase> _purchases;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Member), Ruleset = "Graph")]
        public TrackableCollection<Member> Members
        {
            get
            {
                if (_members == null)
                {
                    _members = new TrackableCollection<Member>();
                    _members.CollectionChanged += FixupMembers;
                }
                return _members;
            }
            set
            {
                if (!ReferenceEquals(_members, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_members != null)
                    {
                        _members.CollectionChanged -= FixupMembers;
                    }
                    _members = value;
                    if (_members != null)
                    {
                        _members.CollectionChanged += FixupMembers;
                    }
                    OnNavigationPropertyChanged("Members");
                }
            }
        }
        private TrackableCollection<Member> _members;

        #endregion
        #region ChangeTracking

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion
        #region Association Fixup

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Contact = null;
            NoteSet = null;
            BankAccountNumber = null;
            Products.Clear();
            Purchases.Clear();
            Members.Clear();
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupContact(Contact previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Contact != null)
            {
                ContactId = Contact.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Contact")
                    && (ChangeTracker.OriginalValues["Contact"] == Contact))
                {
                    ChangeTracker.OriginalValues.Remove("Contact");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contact", previousValue);
                }
                if (Contact != null && !Contact.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contact.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupNoteSet(NoteSet previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (NoteSet != null)
            {
                NoteSetId = NoteSet.Id;
            }
            else if (!skipKeys)
            {
                NoteSetId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("NoteSet")
                    && (ChangeTracker.OriginalValues["NoteSet"] == NoteSet))
                {
                    ChangeTracker.OriginalValues.Remove("NoteSet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("NoteSet", previousValue);
                }
                if (NoteSet != null && !NoteSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    NoteSet.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupBankAccountNumber(BankAccountNumber previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (BankAccountNumber != null)
            {
                BankAccountNumberId = BankAccountNumber.Id;
            }
            else if (!skipKeys)
            {
                BankAccountNumberId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("BankAccountNumber")
                    && (ChangeTracker.OriginalValues["BankAccountNumber"] == BankAccountNumber))
                {
                    ChangeTracker.OriginalValues.Remove("BankAccountNumber");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("BankAccountNumber", previousValue);
                }
                if (BankAccountNumber != null && !BankAccountNumber.ChangeTracker.ChangeTrackingEnabled)
                {
                    BankAccountNumber.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupProducts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Product item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Products", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Product item in e.OldItems)
                {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Products", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPurchases(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Purchase item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Purchases", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Purchase item in e.OldItems)
                {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Purchases", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupMembers(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Member item in e.NewItems)
                {
                    item.Supplier = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Members", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Member item in e.OldItems)
                {
                    if (ReferenceEquals(item.Supplier, this))
                    {
                        item.Supplier = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Members", item);
                    }
                }
            }
        }

        #endregion
        #region Validation & Search

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return @""; }
        }

        #endregion
    }
}
