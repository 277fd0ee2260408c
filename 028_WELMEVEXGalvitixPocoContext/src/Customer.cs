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
    /// The POCO class for the 'Customer' entity. Its columns, in their order, are those of
    /// CustomerDataReader; its navigations and child sets are the ones the related entities,
    /// the data reader factory and the callers use.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(CreditLine))]
    [KnownType(typeof(ARAccountingSetup))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(SalesRep))]
    [KnownType(typeof(Territory))]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(ARPaymentTerm))]
    [KnownType(typeof(NoteSet))]
    [KnownType(typeof(TaxExemption))]
    [KnownType(typeof(CustomerPersonalizedField))]
    [KnownType(typeof(Member))]
    [UpdateType(typeof(CreditLine))]
    [UpdateType(typeof(TaxExemption))]
    [UpdateType(typeof(NoteSet))]
    [UpdateType(typeof(Note))]
    [UpdateType(typeof(CustomerPersonalizedField))]
    [UpdateType(typeof(Member))]
    public class Customer : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Customer()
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
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorCustomerInsufficientFundsCheckOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public int InsufficientFundsCheck
        {
            get { return _insufficientFundsCheck; }
            set
            {
                if (_insufficientFundsCheck != value)
                {
                    _insufficientFundsCheck = value;
                    OnPropertyChanged("InsufficientFundsCheck");
                }
            }
        }
        private int _insufficientFundsCheck;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorCustomerCreditNoticeOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public int CreditNotice
        {
            get { return _creditNotice; }
            set
            {
                if (_creditNotice != value)
                {
                    _creditNotice = value;
                    OnPropertyChanged("CreditNotice");
                }
            }
        }
        private int _creditNotice;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool ConfirmExemption
        {
            get { return _confirmExemption; }
            set
            {
                if (_confirmExemption != value)
                {
                    _confirmExemption = value;
                    OnPropertyChanged("ConfirmExemption");
                }
            }
        }
        private bool _confirmExemption;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCustomerNumberLength__", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCustomerNumberLength__", MessageTemplateResourceType = typeof(Resources))]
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
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCustomerTypeIdLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCustomerTypeIdLength_", MessageTemplateResourceType = typeof(Resources))]
        public string TypeId
        {
            get { return _typeId; }
            set
            {
                if (_typeId != value)
                {
                    _typeId = value;
                    OnPropertyChanged("TypeId");
                }
            }
        }
        private string _typeId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? BillToCustomerId
        {
            get { return _billToCustomerId; }
            set
            {
                if (_billToCustomerId != value)
                {
                    _billToCustomerId = value;
                    OnPropertyChanged("BillToCustomerId");
                }
            }
        }
        private Guid? _billToCustomerId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid CreditLineId
        {
            get { return _creditLineId; }
            set
            {
                if (_creditLineId != value)
                {
                    ChangeTracker.RecordOriginalValue("CreditLineId", _creditLineId);
                    if (!IsDeserializing)
                    {
                        if (CreditLine != null && CreditLine.Id != value)
                        {
                            CreditLine = null;
                        }
                    }
                    _creditLineId = value;
                    OnPropertyChanged("CreditLineId");
                }
            }
        }
        private Guid _creditLineId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid ARAccountingSetupId
        {
            get { return _aRAccountingSetupId; }
            set
            {
                if (_aRAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _aRAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (ARAccountingSetup != null && ARAccountingSetup.Id != value)
                        {
                            ARAccountingSetup = null;
                        }
                    }
                    _aRAccountingSetupId = value;
                    OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }
        private Guid _aRAccountingSetupId;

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
        public Guid ActivityId
        {
            get { return _activityId; }
            set
            {
                if (_activityId != value)
                {
                    ChangeTracker.RecordOriginalValue("ActivityId", _activityId);
                    if (!IsDeserializing)
                    {
                        if (Activity != null && Activity.Id != value)
                        {
                            Activity = null;
                        }
                    }
                    _activityId = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }
        private Guid _activityId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid SalesRepId
        {
            get { return _salesRepId; }
            set
            {
                if (_salesRepId != value)
                {
                    ChangeTracker.RecordOriginalValue("SalesRepId", _salesRepId);
                    if (!IsDeserializing)
                    {
                        if (SalesRep != null && SalesRep.Id != value)
                        {
                            SalesRep = null;
                        }
                    }
                    _salesRepId = value;
                    OnPropertyChanged("SalesRepId");
                }
            }
        }
        private Guid _salesRepId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid TerritoryId
        {
            get { return _territoryId; }
            set
            {
                if (_territoryId != value)
                {
                    ChangeTracker.RecordOriginalValue("TerritoryId", _territoryId);
                    if (!IsDeserializing)
                    {
                        if (Territory != null && Territory.Id != value)
                        {
                            Territory = null;
                        }
                    }
                    _territoryId = value;
                    OnPropertyChanged("TerritoryId");
                }
            }
        }
        private Guid _territoryId;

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
        public Guid? ARPaymentTermId
        {
            get { return _aRPaymentTermId; }
            set
            {
                if (_aRPaymentTermId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARPaymentTermId", _aRPaymentTermId);
                    if (!IsDeserializing)
                    {
                        if (ARPaymentTerm != null && ARPaymentTerm.Id != value)
                        {
                            ARPaymentTerm = null;
                        }
                    }
                    _aRPaymentTermId = value;
                    OnPropertyChanged("ARPaymentTermId");
                }
            }
        }
        private Guid? _aRPaymentTermId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCustomerAccountStatementTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCustomerAccountStatementTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string AccountStatementType
        {
            get { return _accountStatementType; }
            set
            {
                if (_accountStatementType != value)
                {
                    _accountStatementType = value;
                    OnPropertyChanged("AccountStatementType");
                }
            }
        }
        private string _accountStatementType;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerSortKeyLength_", MessageTemplateResourceType = typeof(Resources))]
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
        public Guid? CustomerPurchaseId
        {
            get { return _customerPurchaseId; }
            set
            {
                if (_customerPurchaseId != value)
                {
                    _customerPurchaseId = value;
                    OnPropertyChanged("CustomerPurchaseId");
                }
            }
        }
        private Guid? _customerPurchaseId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal InterestRate
        {
            get { return _interestRate; }
            set
            {
                if (_interestRate != value)
                {
                    _interestRate = value;
                    OnPropertyChanged("InterestRate");
                }
            }
        }
        private decimal _interestRate;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCustomerInterestRateTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCustomerInterestRateTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string InterestRateType
        {
            get { return _interestRateType; }
            set
            {
                if (_interestRateType != value)
                {
                    _interestRateType = value;
                    OnPropertyChanged("InterestRateType");
                }
            }
        }
        private string _interestRateType;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? SalesAccountId
        {
            get { return _salesAccountId; }
            set
            {
                if (_salesAccountId != value)
                {
                    _salesAccountId = value;
                    OnPropertyChanged("SalesAccountId");
                }
            }
        }
        private Guid? _salesAccountId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsOrderReferenceMandatory
        {
            get { return _isOrderReferenceMandatory; }
            set
            {
                if (_isOrderReferenceMandatory != value)
                {
                    _isOrderReferenceMandatory = value;
                    OnPropertyChanged("IsOrderReferenceMandatory");
                }
            }
        }
        private bool _isOrderReferenceMandatory;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsDiscountAllowed
        {
            get { return _isDiscountAllowed; }
            set
            {
                if (_isDiscountAllowed != value)
                {
                    _isDiscountAllowed = value;
                    OnPropertyChanged("IsDiscountAllowed");
                }
            }
        }
        private bool _isDiscountAllowed;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? CustomerDiscountId
        {
            get { return _customerDiscountId; }
            set
            {
                if (_customerDiscountId != value)
                {
                    ChangeTracker.RecordOriginalValue("CustomerDiscountId", _customerDiscountId);
                    if (!IsDeserializing)
                    {
                        if (CustomerDiscount != null && CustomerDiscount.Id != value)
                        {
                            CustomerDiscount = null;
                        }
                    }
                    _customerDiscountId = value;
                    OnPropertyChanged("CustomerDiscountId");
                }
            }
        }
        private Guid? _customerDiscountId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? PriceListId
        {
            get { return _priceListId; }
            set
            {
                if (_priceListId != value)
                {
                    _priceListId = value;
                    OnPropertyChanged("PriceListId");
                }
            }
        }
        private Guid? _priceListId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerSortKey2Length_", MessageTemplateResourceType = typeof(Resources))]
        public string SortKey2
        {
            get { return _sortKey2; }
            set
            {
                if (_sortKey2 != value)
                {
                    _sortKey2 = value;
                    OnPropertyChanged("SortKey2");
                }
            }
        }
        private string _sortKey2;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? CarrierId
        {
            get { return _carrierId; }
            set
            {
                if (_carrierId != value)
                {
                    _carrierId = value;
                    OnPropertyChanged("CarrierId");
                }
            }
        }
        private Guid? _carrierId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? CustomerStatusId
        {
            get { return _customerStatusId; }
            set
            {
                if (_customerStatusId != value)
                {
                    _customerStatusId = value;
                    OnPropertyChanged("CustomerStatusId");
                }
            }
        }
        private Guid? _customerStatusId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? CustomerGroupId
        {
            get { return _customerGroupId; }
            set
            {
                if (_customerGroupId != value)
                {
                    _customerGroupId = value;
                    OnPropertyChanged("CustomerGroupId");
                }
            }
        }
        private Guid? _customerGroupId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerPriceSelectionLength_", MessageTemplateResourceType = typeof(Resources))]
        public string PriceSelection
        {
            get { return _priceSelection; }
            set
            {
                if (_priceSelection != value)
                {
                    _priceSelection = value;
                    OnPropertyChanged("PriceSelection");
                }
            }
        }
        private string _priceSelection;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorCustomerPriceLevelOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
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
        private int? _priceLevel;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsNetPrice
        {
            get { return _isNetPrice; }
            set
            {
                if (_isNetPrice != value)
                {
                    _isNetPrice = value;
                    OnPropertyChanged("IsNetPrice");
                }
            }
        }
        private bool _isNetPrice;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerLegacyTaxCodeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string LegacyTaxCode
        {
            get { return _legacyTaxCode; }
            set
            {
                if (_legacyTaxCode != value)
                {
                    _legacyTaxCode = value;
                    OnPropertyChanged("LegacyTaxCode");
                }
            }
        }
        private string _legacyTaxCode;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerLegacyExemptionFederalNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        public string LegacyExemptionFederalNumber
        {
            get { return _legacyExemptionFederalNumber; }
            set
            {
                if (_legacyExemptionFederalNumber != value)
                {
                    _legacyExemptionFederalNumber = value;
                    OnPropertyChanged("LegacyExemptionFederalNumber");
                }
            }
        }
        private string _legacyExemptionFederalNumber;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerLegacyExemptionProvincialNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        public string LegacyExemptionProvincialNumber
        {
            get { return _legacyExemptionProvincialNumber; }
            set
            {
                if (_legacyExemptionProvincialNumber != value)
                {
                    _legacyExemptionProvincialNumber = value;
                    OnPropertyChanged("LegacyExemptionProvincialNumber");
                }
            }
        }
        private string _legacyExemptionProvincialNumber;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerPricingCostLength_", MessageTemplateResourceType = typeof(Resources))]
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
        private string _pricingCost;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool LegacyOpenInvoiceAllowed
        {
            get { return _legacyOpenInvoiceAllowed; }
            set
            {
                if (_legacyOpenInvoiceAllowed != value)
                {
                    _legacyOpenInvoiceAllowed = value;
                    OnPropertyChanged("LegacyOpenInvoiceAllowed");
                }
            }
        }
        private bool _legacyOpenInvoiceAllowed;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerLegacyCarrierAccountNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        public string LegacyCarrierAccountNumber
        {
            get { return _legacyCarrierAccountNumber; }
            set
            {
                if (_legacyCarrierAccountNumber != value)
                {
                    _legacyCarrierAccountNumber = value;
                    OnPropertyChanged("LegacyCarrierAccountNumber");
                }
            }
        }
        private string _legacyCarrierAccountNumber;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerLegacyCarrierNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        public string LegacyCarrierNumber
        {
            get { return _legacyCarrierNumber; }
            set
            {
                if (_legacyCarrierNumber != value)
                {
                    _legacyCarrierNumber = value;
                    OnPropertyChanged("LegacyCarrierNumber");
                }
            }
        }
        private string _legacyCarrierNumber;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCustomerLegacyPaymentTermLength_", MessageTemplateResourceType = typeof(Resources))]
        public string LegacyPaymentTerm
        {
            get { return _legacyPaymentTerm; }
            set
            {
                if (_legacyPaymentTerm != value)
                {
                    _legacyPaymentTerm = value;
                    OnPropertyChanged("LegacyPaymentTerm");
                }
            }
        }
        private string _legacyPaymentTerm;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsAdministrative
        {
            get { return _isAdministrative; }
            set
            {
                if (_isAdministrative != value)
                {
                    _isAdministrative = value;
                    OnPropertyChanged("IsAdministrative");
                }
            }
        }
        private bool _isAdministrative;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsBOAllowed
        {
            get { return _isBOAllowed; }
            set
            {
                if (_isBOAllowed != value)
                {
                    _isBOAllowed = value;
                    OnPropertyChanged("IsBOAllowed");
                }
            }
        }
        private bool _isBOAllowed;

        #endregion
        #region Navigation Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public CreditLine CreditLine
        {
            get { return _creditLine; }
            set
            {
                if (!ReferenceEquals(_creditLine, value))
                {
                    var previousValue = _creditLine;
                    _creditLine = value;
                    FixupCreditLine(previousValue);
                    OnNavigationPropertyChanged("CreditLine");
                }
            }
        }
        private CreditLine _creditLine;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ARAccountingSetup ARAccountingSetup
        {
            get { return _aRAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_aRAccountingSetup, value))
                {
                    var previousValue = _aRAccountingSetup;
                    _aRAccountingSetup = value;
                    FixupARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }
        private ARAccountingSetup _aRAccountingSetup;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Activity Activity
        {
            get { return _activity; }
            set
            {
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public SalesRep SalesRep
        {
            get { return _salesRep; }
            set
            {
                if (!ReferenceEquals(_salesRep, value))
                {
                    var previousValue = _salesRep;
                    _salesRep = value;
                    FixupSalesRep(previousValue);
                    OnNavigationPropertyChanged("SalesRep");
                }
            }
        }
        private SalesRep _salesRep;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Territory Territory
        {
            get { return _territory; }
            set
            {
                if (!ReferenceEquals(_territory, value))
                {
                    var previousValue = _territory;
                    _territory = value;
                    FixupTerritory(previousValue);
                    OnNavigationPropertyChanged("Territory");
                }
            }
        }
        private Territory _territory;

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
        public ARPaymentTerm ARPaymentTerm
        {
            get { return _aRPaymentTerm; }
            set
            {
                if (!ReferenceEquals(_aRPaymentTerm, value))
                {
                    var previousValue = _aRPaymentTerm;
                    _aRPaymentTerm = value;
                    FixupARPaymentTerm(previousValue);
                    OnNavigationPropertyChanged("ARPaymentTerm");
                }
            }
        }
        private ARPaymentTerm _aRPaymentTerm;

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
        public CustomerDiscount CustomerDiscount
        {
            get { return _customerDiscount; }
            set
            {
                if (!ReferenceEquals(_customerDiscount, value))
                {
                    var previousValue = _customerDiscount;
                    _customerDiscount = value;
                    FixupCustomerDiscount(previousValue);
                    OnNavigationPropertyChanged("CustomerDiscount");
                }
            }
        }
        private CustomerDiscount _customerDiscount;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(TaxExemption), Ruleset = "Graph")]
        public TrackableCollection<TaxExemption> TaxExemptions
        {
            get
            {
                if (_taxExemptions == null)
                {
                    _taxExemptions = new TrackableCollection<TaxExemption>();
                    _taxExemptions.CollectionChanged += FixupTaxExemptions;
                }
                return _taxExemptions;
            }
            set
            {
                if (!ReferenceEquals(_taxExemptions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_taxExemptions != null)
                    {
                        _taxExemptions.CollectionChanged -= FixupTaxExemptions;
                    }
                    _taxExemptions = value;
                    if (_taxExemptions != null)
                    {
                        _taxExemptions.CollectionChanged += FixupTaxExemptions;
                    }
                    OnNavigationPropertyChanged("TaxExemptions");
                }
            }
        }
        private TrackableCollection<TaxExemption> _taxExemptions;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(CustomerPersonalizedField), Ruleset = "Graph")]
        public TrackableCollection<CustomerPersonalizedField> CustomerPersonalizedFields
        {
            get
            {
                if (_customerPersonalizedFields == null)
                {
                    _customerPersonalizedFields = new TrackableCollection<CustomerPersonalizedField>();
                    _customerPersonalizedFields.CollectionChanged += FixupCustomerPersonalizedFields;
                }
                return _customerPersonalizedFields;
            }
            set
            {
                if (!ReferenceEquals(_customerPersonalizedFields, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_customerPersonalizedFields != null)
                    {
                        _customerPersonalizedFields.CollectionChanged -= FixupCustomerPersonalizedFields;
                    }
                    _customerPersonalizedFields = value;
                    if (_customerPersonalizedFields != null)
                    {
                        _customerPersonalizedFields.CollectionChanged += FixupCustomerPersonalizedFields;
                    }
                    OnNavigationPropertyChanged("CustomerPersonalizedFields");
                }
            }
        }
        private TrackableCollection<CustomerPersonalizedField> _customerPersonalizedFields;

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
            CreditLine = null;
            ARAccountingSetup = null;
            Activity = null;
            SalesRep = null;
            Territory = null;
            Contact = null;
            ARPaymentTerm = null;
            NoteSet = null;
            CustomerDiscount = null;
            TaxExemptions.Clear();
            CustomerPersonalizedFields.Clear();
            Members.Clear();
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupCreditLine(CreditLine previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (CreditLine != null)
            {
                CreditLineId = CreditLine.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CreditLine")
                    && (ChangeTracker.OriginalValues["CreditLine"] == CreditLine))
                {
                    ChangeTracker.OriginalValues.Remove("CreditLine");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CreditLine", previousValue);
                }
                if (CreditLine != null && !CreditLine.ChangeTracker.ChangeTrackingEnabled)
                {
                    CreditLine.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (ARAccountingSetup != null)
            {
                ARAccountingSetupId = ARAccountingSetup.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup")
                    && (ChangeTracker.OriginalValues["ARAccountingSetup"] == ARAccountingSetup))
                {
                    ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }
                if (ARAccountingSetup != null && !ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    ARAccountingSetup.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupActivity(Activity previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Activity != null)
            {
                ActivityId = Activity.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Activity")
                    && (ChangeTracker.OriginalValues["Activity"] == Activity))
                {
                    ChangeTracker.OriginalValues.Remove("Activity");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activity", previousValue);
                }
                if (Activity != null && !Activity.ChangeTracker.ChangeTrackingEnabled)
                {
                    Activity.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSalesRep(SalesRep previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (SalesRep != null)
            {
                SalesRepId = SalesRep.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SalesRep")
                    && (ChangeTracker.OriginalValues["SalesRep"] == SalesRep))
                {
                    ChangeTracker.OriginalValues.Remove("SalesRep");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SalesRep", previousValue);
                }
                if (SalesRep != null && !SalesRep.ChangeTracker.ChangeTrackingEnabled)
                {
                    SalesRep.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTerritory(Territory previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Territory != null)
            {
                TerritoryId = Territory.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Territory")
                    && (ChangeTracker.OriginalValues["Territory"] == Territory))
                {
                    ChangeTracker.OriginalValues.Remove("Territory");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Territory", previousValue);
                }
                if (Territory != null && !Territory.ChangeTracker.ChangeTrackingEnabled)
                {
                    Territory.StartTracking();
                }
            }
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
        private void FixupARPaymentTerm(ARPaymentTerm previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (ARPaymentTerm != null)
            {
                ARPaymentTermId = ARPaymentTerm.Id;
            }
            else if (!skipKeys)
            {
                ARPaymentTermId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARPaymentTerm")
                    && (ChangeTracker.OriginalValues["ARPaymentTerm"] == ARPaymentTerm))
                {
                    ChangeTracker.OriginalValues.Remove("ARPaymentTerm");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARPaymentTerm", previousValue);
                }
                if (ARPaymentTerm != null && !ARPaymentTerm.ChangeTracker.ChangeTrackingEnabled)
                {
                    ARPaymentTerm.StartTracking();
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
        private void FixupCustomerDiscount(CustomerDiscount previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (CustomerDiscount != null)
            {
                CustomerDiscountId = CustomerDiscount.Id;
            }
            else if (!skipKeys)
            {
                CustomerDiscountId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CustomerDiscount")
                    && (ChangeTracker.OriginalValues["CustomerDiscount"] == CustomerDiscount))
                {
                    ChangeTracker.OriginalValues.Remove("CustomerDiscount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CustomerDiscount", previousValue);
                }
                if (CustomerDiscount != null && !CustomerDiscount.ChangeTracker.ChangeTrackingEnabled)
                {
                    CustomerDiscount.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTaxExemptions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (TaxExemption item in e.NewItems)
                {
                    item.Customer = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TaxExemptions", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (TaxExemption item in e.OldItems)
                {
                    if (ReferenceEquals(item.Customer, this))
                    {
                        item.Customer = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TaxExemptions", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupCustomerPersonalizedFields(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (CustomerPersonalizedField item in e.NewItems)
                {
                    item.Customer = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("CustomerPersonalizedFields", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (CustomerPersonalizedField item in e.OldItems)
                {
                    if (ReferenceEquals(item.Customer, this))
                    {
                        item.Customer = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("CustomerPersonalizedFields", item);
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
                    item.Customer = this;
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
                    if (ReferenceEquals(item.Customer, this))
                    {
                        item.Customer = null;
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
