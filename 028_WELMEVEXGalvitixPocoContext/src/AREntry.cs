namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Poco.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    [KnownType(typeof(ARAccountingSetup))]
    [KnownType(typeof(PaymentTermsParam))]
    [KnownType(typeof(ARPaymentSchedule))]
    [DataContract(IsReference = true)]
    [HasSelfValidation()]
    [KnownType(typeof(Currency))]
    [UpdateType(typeof(ARPaymentSchedule))]
    [KnownType(typeof(AccountingTransaction))]
    [UpdateType(typeof(PaymentCalendarLine))]
    [MultiLanguage("PaymentTermDescription")]
    [UpdateType(typeof(TransactionLine))]
    [KnownType(typeof(TransactionLine))]
    [UpdateType(typeof(PaymentTermsParam))]
    [KnownType(typeof(Customer))]
    [KnownType(typeof(Territory))]
    [KnownType(typeof(SalesRep))]
    public class AREntry : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, IAccountingTransaction, ICommitToGL, ISearchable {
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public AREntry() {
            this._id = Guid.NewGuid();
            var onConstruct = GetType().GetMethod("OnConstruct", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (onConstruct != null) {
                onConstruct.Invoke(this, null);
            }
        }
        
        #region Primitive Properties
        
        private System.Guid _id;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)) {
                            throw new System.InvalidOperationException();
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        private long _timeStamp;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public long TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                if ((this._timeStamp != value)) {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        private string _entryType;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeName", MessageId="long", Justification="This is part of the artifact design, we cannot rename this")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryEntryTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryEntryTypeLength_")]
        public string EntryType {
            get {
                return this._entryType;
            }
            set {
                if ((this._entryType != value)) {
                    this._entryType = value;
                    this.OnPropertyChanged("EntryType");
                }
            }
        }
        
        private decimal _total;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public decimal Total {
            get {
                return this._total;
            }
            set {
                if ((this._total != value)) {
                    this._total = value;
                    this.OnPropertyChanged("Total");
                }
            }
        }
        
        private decimal _subtotal;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public decimal Subtotal {
            get {
                return this._subtotal;
            }
            set {
                if ((this._subtotal != value)) {
                    this._subtotal = value;
                    this.OnPropertyChanged("Subtotal");
                }
            }
        }
        
        private string _paymentTermDescription0;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryPaymentTermDescriptionLength_")]
        public string PaymentTermDescription_0 {
            get {
                return this._paymentTermDescription0;
            }
            set {
                if ((this._paymentTermDescription0 != value)) {
                    this._paymentTermDescription0 = value;
                    this.OnPropertyChanged("PaymentTermDescription_0");
                }
            }
        }
        
        private string _paymentTermDescription1;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryPaymentTermDescriptionLength_")]
        public string PaymentTermDescription_1 {
            get {
                return this._paymentTermDescription1;
            }
            set {
                if ((this._paymentTermDescription1 != value)) {
                    this._paymentTermDescription1 = value;
                    this.OnPropertyChanged("PaymentTermDescription_1");
                }
            }
        }
        
        private string _paymentTermDescription2;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryPaymentTermDescriptionLength_")]
        public string PaymentTermDescription_2 {
            get {
                return this._paymentTermDescription2;
            }
            set {
                if ((this._paymentTermDescription2 != value)) {
                    this._paymentTermDescription2 = value;
                    this.OnPropertyChanged("PaymentTermDescription_2");
                }
            }
        }
        
        private string _paymentTermDescription3;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryPaymentTermDescriptionLength_")]
        public string PaymentTermDescription_3 {
            get {
                return this._paymentTermDescription3;
            }
            set {
                if ((this._paymentTermDescription3 != value)) {
                    this._paymentTermDescription3 = value;
                    this.OnPropertyChanged("PaymentTermDescription_3");
                }
            }
        }
        
        private string _paymentTermDescription4;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryPaymentTermDescriptionLength_")]
        public string PaymentTermDescription_4 {
            get {
                return this._paymentTermDescription4;
            }
            set {
                if ((this._paymentTermDescription4 != value)) {
                    this._paymentTermDescription4 = value;
                    this.OnPropertyChanged("PaymentTermDescription_4");
                }
            }
        }
        
        private Nullable<System.Guid> _paymentTermsParamId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> PaymentTermsParamId {
            get {
                return this._paymentTermsParamId;
            }
            set {
                if (this._paymentTermsParamId != value) {
                    this.ChangeTracker.RecordOriginalValue("PaymentTermsParamId", this._paymentTermsParamId);
                    if (!this.IsDeserializing) {
                        if (this.PaymentTermsParam != null && this.PaymentTermsParam.Id != value) {
                            this.PaymentTermsParam = null;
                        }
                    }
                    this._paymentTermsParamId = value;
                    this.OnPropertyChanged("PaymentTermsParamId");
                }
            }
        }
        
        private string _transactionStatus;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryTransactionStatusLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryTransactionStatusLength_")]
        public string TransactionStatus {
            get {
                return this._transactionStatus;
            }
            set {
                if ((this._transactionStatus != value)) {
                    this._transactionStatus = value;
                    this.OnPropertyChanged("TransactionStatus");
                }
            }
        }
        
        private System.Guid _ARAccountingSetupId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
        public Guid ARAccountingSetupId {
            get {
                return this._ARAccountingSetupId;
            }
            set {
                if ((this._ARAccountingSetupId != value)) {
                    this.ChangeTracker.RecordOriginalValue("ARAccountingSetupId", this._ARAccountingSetupId);
                    if ((!this.IsDeserializing && (this.ARAccountingSetup != null))) {
                        if ((this.ARAccountingSetup.Id != value)) {
                            this.ARAccountingSetup = null;
                        }
                    }
                    this._ARAccountingSetupId = value;
                    this.OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }
        
        private System.DateTime _date;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public DateTime Date {
            get {
                return this._date;
            }
            set {
                if ((this._date != value)) {
                    this._date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }
        
        private bool _hasGLImpact;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public bool HasGLImpact {
            get {
                return this._hasGLImpact;
            }
            set {
                if ((this._hasGLImpact != value)) {
                    this._hasGLImpact = value;
                    this.OnPropertyChanged("HasGLImpact");
                }
            }
        }
        
        private bool _isCommitedToGL;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public bool IsCommitedToGL {
            get {
                return this._isCommitedToGL;
            }
            set {
                if ((this._isCommitedToGL != value)) {
                    this._isCommitedToGL = value;
                    this.OnPropertyChanged("IsCommitedToGL");
                }
            }
        }
        
        private string _description;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryDescriptionLength__")]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this._description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        private string _ledger;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryLedgerLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryLedgerLength_")]
        public string Ledger {
            get {
                return this._ledger;
            }
            set {
                if ((this._ledger != value)) {
                    this._ledger = value;
                    this.OnPropertyChanged("Ledger");
                }
            }
        }
        
        private string _module;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryModuleLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryModuleLength_")]
        public string Module {
            get {
                return this._module;
            }
            set {
                if ((this._module != value)) {
                    this._module = value;
                    this.OnPropertyChanged("Module");
                }
            }
        }
        
        private string _reference;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryReferenceLength__")]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                if ((this._reference != value)) {
                    this._reference = value;
                    this.OnPropertyChanged("Reference");
                }
            }
        }
        
        private decimal _amount;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public decimal Amount {
            get {
                return this._amount;
            }
            set {
                if ((this._amount != value)) {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }
        
        private System.Guid _billToCustomerId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
        public Guid BillToCustomerId {
            get {
                return this._billToCustomerId;
            }
            set {
                if ((this._billToCustomerId != value)) {
                    this.ChangeTracker.RecordOriginalValue("BillToCustomerId", this._billToCustomerId);
                    if ((!this.IsDeserializing && (this.BillToCustomer != null))) {
                        if ((this.BillToCustomer.Id != value)) {
                            this.BillToCustomer = null;
                        }
                    }
                    this._billToCustomerId = value;
                    this.OnPropertyChanged("BillToCustomerId");
                }
            }
        }
        
        private System.Guid _customerId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
        public Guid CustomerId {
            get {
                return this._customerId;
            }
            set {
                if ((this._customerId != value)) {
                    this.ChangeTracker.RecordOriginalValue("CustomerId", this._customerId);
                    if ((!this.IsDeserializing && (this.Customer != null))) {
                        if ((this.Customer.Id != value)) {
                            this.Customer = null;
                        }
                    }
                    this._customerId = value;
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }
        
        private System.Guid _currencyId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
        public Guid CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.ChangeTracker.RecordOriginalValue("CurrencyId", this._currencyId);
                    if ((!this.IsDeserializing && (this.Currency != null))) {
                        if ((this.Currency.Id != value)) {
                            this.Currency = null;
                        }
                    }
                    this._currencyId = value;
                    this.OnPropertyChanged("CurrencyId");
                }
            }
        }
        
        private decimal _baseCurrencyTotal;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public decimal BaseCurrencyTotal {
            get {
                return this._baseCurrencyTotal;
            }
            set {
                if ((this._baseCurrencyTotal != value)) {
                    this._baseCurrencyTotal = value;
                    this.OnPropertyChanged("BaseCurrencyTotal");
                }
            }
        }
        
        private decimal _baseCurrencySubtotal;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public decimal BaseCurrencySubtotal {
            get {
                return this._baseCurrencySubtotal;
            }
            set {
                if ((this._baseCurrencySubtotal != value)) {
                    this._baseCurrencySubtotal = value;
                    this.OnPropertyChanged("BaseCurrencySubtotal");
                }
            }
        }
        
        private long _arEntrySequence;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public long AREntrySequence {
            get {
                return this._arEntrySequence;
            }
            set {
                if ((this._arEntrySequence != value)) {
                    this._arEntrySequence = value;
                    this.OnPropertyChanged("AREntrySequence");
                }
            }
        }
        
        private decimal _baseCurrencyAmount;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public decimal BaseCurrencyAmount {
            get {
                return this._baseCurrencyAmount;
            }
            set {
                if ((this._baseCurrencyAmount != value)) {
                    this._baseCurrencyAmount = value;
                    this.OnPropertyChanged("BaseCurrencyAmount");
                }
            }
        }
        
        private double _exchangeRate;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public double ExchangeRate {
            get {
                return this._exchangeRate;
            }
            set {
                if ((this._exchangeRate != value)) {
                    this._exchangeRate = value;
                    this.OnPropertyChanged("ExchangeRate");
                }
            }
        }
        
        private bool _isExchangeRateManual;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public bool IsExchangeRateManual {
            get {
                return this._isExchangeRateManual;
            }
            set {
                if ((this._isExchangeRateManual != value)) {
                    this._isExchangeRateManual = value;
                    this.OnPropertyChanged("IsExchangeRateManual");
                }
            }
        }
        
        private string _number;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryNumberLength__")]
        public string Number {
            get {
                return this._number;
            }
            set {
                if ((this._number != value)) {
                    this._number = value;
                    this.OnPropertyChanged("Number");
                }
            }
        }
        
        private Nullable<System.Guid> _salesRepId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> SalesRepId {
            get {
                return this._salesRepId;
            }
            set {
                if (this._salesRepId != value) {
                    this.ChangeTracker.RecordOriginalValue("SalesRepId", this._salesRepId);
                    if (!this.IsDeserializing) {
                        if (this.SalesRep != null && this.SalesRep.Id != value) {
                            this.SalesRep = null;
                        }
                    }
                    this._salesRepId = value;
                    this.OnPropertyChanged("SalesRepId");
                }
            }
        }
        
        private Nullable<System.Guid> _territoryId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> TerritoryId {
            get {
                return this._territoryId;
            }
            set {
                if (this._territoryId != value) {
                    this.ChangeTracker.RecordOriginalValue("TerritoryId", this._territoryId);
                    if (!this.IsDeserializing) {
                        if (this.Territory != null && this.Territory.Id != value) {
                            this.Territory = null;
                        }
                    }
                    this._territoryId = value;
                    this.OnPropertyChanged("TerritoryId");
                }
            }
        }
        
        private string _paymentTermNumber;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryPaymentTermNumberLength_")]
        public string PaymentTermNumber {
            get {
                return this._paymentTermNumber;
            }
            set {
                if ((this._paymentTermNumber != value)) {
                    this._paymentTermNumber = value;
                    this.OnPropertyChanged("PaymentTermNumber");
                }
            }
        }
        
        private decimal _paidAmount;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public decimal PaidAmount {
            get {
                return this._paidAmount;
            }
            set {
                if ((this._paidAmount != value)) {
                    this._paidAmount = value;
                    this.OnPropertyChanged("PaidAmount");
                }
            }
        }
        
        private bool _isAutomaticallyCreated;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public bool IsAutomaticallyCreated {
            get {
                return this._isAutomaticallyCreated;
            }
            set {
                if ((this._isAutomaticallyCreated != value)) {
                    this._isAutomaticallyCreated = value;
                    this.OnPropertyChanged("IsAutomaticallyCreated");
                }
            }
        }
        
        private bool _isReversed;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public bool IsReversed {
            get {
                return this._isReversed;
            }
            set {
                if ((this._isReversed != value)) {
                    this._isReversed = value;
                    this.OnPropertyChanged("IsReversed");
                }
            }
        }
        
        private Nullable<System.Guid> _accountingTransactionId;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> AccountingTransactionId {
            get {
                return this._accountingTransactionId;
            }
            set {
                if (this._accountingTransactionId != value) {
                    this.ChangeTracker.RecordOriginalValue("AccountingTransactionId", this._accountingTransactionId);
                    if (!this.IsDeserializing && this.AccountingTransaction != null && this.AccountingTransaction.Id != value) {
                        this.AccountingTransaction = null;
                    }
                    this._accountingTransactionId = value;
                    this.OnPropertyChanged("AccountingTransactionId");
                }
            }
        }
        
        private string _numberSorted;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntryNumberSortedLength_")]
        public string NumberSorted {
            get {
                return this._numberSorted;
            }
            set {
                if ((this._numberSorted != value)) {
                    this._numberSorted = value;
                    this.OnPropertyChanged("NumberSorted");
                }
            }
        }
        
        private string _saleStatus;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeName", MessageId="long", Justification="This is part of the artifact design, we cannot rename this")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntrySaleStatusLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorAREntrySaleStatusLength_")]
        public string SaleStatus {
            get {
                return this._saleStatus;
            }
            set {
                if ((this._saleStatus != value)) {
                    this._saleStatus = value;
                    this.OnPropertyChanged("SaleStatus");
                }
            }
        }
        
        #endregion
        #region Navigation Properties
        
        private PaymentTermsParam _paymentTermsParam;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public PaymentTermsParam PaymentTermsParam {
            get {
                return this._paymentTermsParam;
            }
            set {
                if (this._paymentTermsParam != value) {
                    var previousValue = this._paymentTermsParam;
                    this._paymentTermsParam = value;
                    FixupPaymentTermsParam(previousValue);
                    this.OnNavigationPropertyChanged("PaymentTermsParam");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private TrackableCollection<ARPaymentSchedule> _arPaymentSchedules;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ObjectCollectionValidator(typeof(ARPaymentSchedule), Ruleset = "Graph")]
        public TrackableCollection<ARPaymentSchedule> ARPaymentSchedules {
            get {
                if (this._arPaymentSchedules == null)
                {
                    this._arPaymentSchedules = new TrackableCollection<ARPaymentSchedule>();
                    this._arPaymentSchedules.CollectionChanged += FixupARPaymentSchedules;
                }
                return this._arPaymentSchedules;
            }
            set {
                if (!ReferenceEquals(this._arPaymentSchedules, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException(WELMEVEX.Galvitix.PocoContext.Properties.Resources.InvalidActionUpdateCollection);
                    }
                    
                    if (this._arPaymentSchedules != null) {
                        this._arPaymentSchedules.CollectionChanged -= FixupARPaymentSchedules;
                    }
                    this._arPaymentSchedules = value;
                    if (this._arPaymentSchedules != null) {
                        this._arPaymentSchedules.CollectionChanged += FixupARPaymentSchedules;
                    }
                    OnNavigationPropertyChanged("ARPaymentSchedules");
                }
            }
        }
        
        private ARAccountingSetup _aRAccountingSetup;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public ARAccountingSetup ARAccountingSetup {
            get {
                return this._aRAccountingSetup;
            }
            set {
                if (this._aRAccountingSetup != value) {
                    var previousValue = this._aRAccountingSetup;
                    this._aRAccountingSetup = value;
                    FixupARAccountingSetup(previousValue);
                    this.OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private TrackableCollection<TransactionLine> _transactionLines;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ObjectCollectionValidator(typeof(TransactionLine), Ruleset = "Graph")]
        public TrackableCollection<TransactionLine> TransactionLines {
            get {
                if (this._transactionLines == null)
                {
                    this._transactionLines = new TrackableCollection<TransactionLine>();
                    this._transactionLines.CollectionChanged += FixupTransactionLines;
                }
                return this._transactionLines;
            }
            set {
                if (!ReferenceEquals(this._transactionLines, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException(WELMEVEX.Galvitix.PocoContext.Properties.Resources.InvalidActionUpdateCollection);
                    }
                    
                    if (this._transactionLines != null) {
                        this._transactionLines.CollectionChanged -= FixupTransactionLines;
                    }
                    this._transactionLines = value;
                    if (this._transactionLines != null) {
                        this._transactionLines.CollectionChanged += FixupTransactionLines;
                    }
                    OnNavigationPropertyChanged("TransactionLines");
                }
            }
        }
        
        private Customer _billToCustomer;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Customer BillToCustomer {
            get {
                return this._billToCustomer;
            }
            set {
                if (this._billToCustomer != value) {
                    var previousValue = this._billToCustomer;
                    this._billToCustomer = value;
                    FixupBillToCustomer(previousValue);
                    this.OnNavigationPropertyChanged("BillToCustomer");
                }
            }
        }
        
        private Customer _customer;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Customer Customer {
            get {
                return this._customer;
            }
            set {
                if (this._customer != value) {
                    var previousValue = this._customer;
                    this._customer = value;
                    FixupCustomer(previousValue);
                    this.OnNavigationPropertyChanged("Customer");
                }
            }
        }
        
        private Currency _currency;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Currency Currency {
            get {
                return this._currency;
            }
            set {
                if (this._currency != value) {
                    var previousValue = this._currency;
                    this._currency = value;
                    FixupCurrency(previousValue);
                    this.OnNavigationPropertyChanged("Currency");
                }
            }
        }
        
        private SalesRep _salesRep;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public SalesRep SalesRep {
            get {
                return this._salesRep;
            }
            set {
                if (this._salesRep != value) {
                    var previousValue = this._salesRep;
                    this._salesRep = value;
                    FixupSalesRep(previousValue);
                    this.OnNavigationPropertyChanged("SalesRep");
                }
            }
        }
        
        private Territory _territory;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Territory Territory {
            get {
                return this._territory;
            }
            set {
                if (this._territory != value) {
                    var previousValue = this._territory;
                    this._territory = value;
                    FixupTerritory(previousValue);
                    this.OnNavigationPropertyChanged("Territory");
                }
            }
        }
        
        private AccountingTransaction _accountingTransaction;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public AccountingTransaction AccountingTransaction {
            get {
                return this._accountingTransaction;
            }
            set {
                if (this._accountingTransaction != value) {
                    var previousValue = this._accountingTransaction;
                    this._accountingTransaction = value;
                    FixupAccountingTransaction(previousValue);
                    this.OnNavigationPropertyChanged("AccountingTransaction");
                }
            }
        }
        #endregion
        #region Translatable Properties
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _paymentTermDescription;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable PaymentTermDescription {
            get {
                if (_paymentTermDescription == null) {
                    _paymentTermDescription = new Translatable<AREntry>(this, "PaymentTermDescription", x => x.PaymentTermDescription_0, x => x.PaymentTermDescription_1, x => x.PaymentTermDescription_2, x => x.PaymentTermDescription_3, x => x.PaymentTermDescription_4);
                }
                return _paymentTermDescription;
            }
        }
        #endregion
        #region ChangeTracking
        
        #region INotifyPropertyChanged Members
        private PropertyChangedEventHandler _propertyChanged;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName) {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName) {
            if (_propertyChanged != null) {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                _propertyChanged += value;
            }
            remove {
                _propertyChanged -= value;
            }
        }
        #endregion
        
        #region IObjectWithChangeTracker Members
        private ObjectChangeTracker _changeTracker;
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker {
            get {
                if (_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set {
                if (_changeTracker != null) {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null) {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if (e.NewState == ObjectState.Deleted) {
                ClearNavigationProperties();
            }
        }
        #endregion
        
        #region Serialization Handling
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1730:SupplyTheCorrectParameter", MessageId="1", Justification="The MethodInfo contains the StreamingContext parameter info")]
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1730:SupplyTheCorrectParameter", MessageId="1", Justification="The MethodInfo contains the StreamingContext parameter info")]
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
        #endregion
        
        #region Serialization Handling
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1730:SupplyTheCorrectParameter", MessageId="1", Justification="The MethodInfo contains the StreamingContext parameter info")]
        [OnSerializing()]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1730:SupplyTheCorrectParameter", MessageId="1", Justification="The MethodInfo contains the StreamingContext parameter info")]
        [OnSerialized()]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
        #endregion
        
        #region NavigationProperty Helper Methods
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            PaymentTermsParam = null;
            ARPaymentSchedules.Clear();
            ARAccountingSetup = null;
            TransactionLines.Clear();
            BillToCustomer = null;
            Customer = null;
            Currency = null;
            SalesRep = null;
            Territory = null;
            AccountingTransaction = null;
        }
        #endregion
        
        #region Association Fixup
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPaymentTermsParam(PaymentTermsParam previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
        
            if (PaymentTermsParam != null) {
                PaymentTermsParamId = PaymentTermsParam.Id;
            }
            else if (!skipKeys) {
                PaymentTermsParamId = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("PaymentTermsParam")
                        && (PaymentTermsParam == ChangeTracker.OriginalValues["PaymentTermsParam"])) {
                    ChangeTracker.OriginalValues.Remove("PaymentTermsParam");
                } else {
                    ChangeTracker.RecordOriginalValue("PaymentTermsParam", previousValue);
                }
                if (PaymentTermsParam != null && !PaymentTermsParam.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)PaymentTermsParam).StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupARPaymentSchedules(object sender, NotifyCollectionChangedEventArgs e) {
            if (IsDeserializing) {
                return;
            }
        
            if (e.NewItems != null) {
                foreach (ARPaymentSchedule item in e.NewItems) {
                    item.AREntry = this;
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        if (!item.ChangeTracker.ChangeTrackingEnabled) {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ARPaymentSchedules", item);
                    }
                }
            }
        
            if (e.OldItems != null) {
                foreach (ARPaymentSchedule item in e.OldItems) {
                    if (ReferenceEquals(item.AREntry, this)) {
                        item.AREntry = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ARPaymentSchedules", item);
                    }
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue) {
            if (IsDeserializing) {
                return;
            }
        
            if (ARAccountingSetup != null) {
                ARAccountingSetupId = ARAccountingSetup.Id;
            }
            else {
                ARAccountingSetupId = Guid.Empty;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup")
                        && (ARAccountingSetup == ChangeTracker.OriginalValues["ARAccountingSetup"])) {
                    ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                } else {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }
                if (ARAccountingSetup != null && !ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)ARAccountingSetup).StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTransactionLines(object sender, NotifyCollectionChangedEventArgs e) {
            if (IsDeserializing) {
                return;
            }
        
            if (e.NewItems != null) {
                foreach (TransactionLine item in e.NewItems) {
                    item.AREntry = this;
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        if (!item.ChangeTracker.ChangeTrackingEnabled) {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TransactionLines", item);
                    }
                }
            }
        
            if (e.OldItems != null) {
                foreach (TransactionLine item in e.OldItems) {
                    if (ReferenceEquals(item.AREntry, this)) {
                        item.AREntry = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
                    }
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupBillToCustomer(Customer previousValue) {
            if (IsDeserializing) {
                return;
            }
        
            if (BillToCustomer != null) {
                BillToCustomerId = BillToCustomer.Id;
            }
            else {
                BillToCustomerId = Guid.Empty;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("BillToCustomer")
                        && (BillToCustomer == ChangeTracker.OriginalValues["BillToCustomer"])) {
                    ChangeTracker.OriginalValues.Remove("BillToCustomer");
                } else {
                    ChangeTracker.RecordOriginalValue("BillToCustomer", previousValue);
                }
                if (BillToCustomer != null && !BillToCustomer.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)BillToCustomer).StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCustomer(Customer previousValue) {
            if (IsDeserializing) {
                return;
            }
        
            if (Customer != null) {
                CustomerId = Customer.Id;
            }
            else {
                CustomerId = Guid.Empty;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Customer")
                        && (Customer == ChangeTracker.OriginalValues["Customer"])) {
                    ChangeTracker.OriginalValues.Remove("Customer");
                } else {
                    ChangeTracker.RecordOriginalValue("Customer", previousValue);
                }
                if (Customer != null && !Customer.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)Customer).StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCurrency(Currency previousValue) {
            if (IsDeserializing) {
                return;
            }
        
            if (Currency != null) {
                CurrencyId = Currency.Id;
            }
            else {
                CurrencyId = Guid.Empty;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency")
                        && (Currency == ChangeTracker.OriginalValues["Currency"])) {
                    ChangeTracker.OriginalValues.Remove("Currency");
                } else {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }
                if (Currency != null && !Currency.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)Currency).StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSalesRep(SalesRep previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
        
            if (SalesRep != null) {
                SalesRepId = SalesRep.Id;
            }
            else if (!skipKeys) {
                SalesRepId = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("SalesRep")
                        && (SalesRep == ChangeTracker.OriginalValues["SalesRep"])) {
                    ChangeTracker.OriginalValues.Remove("SalesRep");
                } else {
                    ChangeTracker.RecordOriginalValue("SalesRep", previousValue);
                }
                if (SalesRep != null && !SalesRep.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)SalesRep).StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTerritory(Territory previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
        
            if (Territory != null) {
                TerritoryId = Territory.Id;
            }
            else if (!skipKeys) {
                TerritoryId = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Territory")
                        && (Territory == ChangeTracker.OriginalValues["Territory"])) {
                    ChangeTracker.OriginalValues.Remove("Territory");
                } else {
                    ChangeTracker.RecordOriginalValue("Territory", previousValue);
                }
                if (Territory != null && !Territory.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)Territory).StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAccountingTransaction(AccountingTransaction previousValue, bool skipKeys = false) {
            if (IsDeserializing) {
                return;
            }
        
            if (AccountingTransaction != null) {
                AccountingTransactionId = AccountingTransaction.Id;
            }
            else if (!skipKeys) {
                AccountingTransactionId = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("AccountingTransaction")
                        && (AccountingTransaction == ChangeTracker.OriginalValues["AccountingTransaction"])) {
                    ChangeTracker.OriginalValues.Remove("AccountingTransaction");
                } else {
                    ChangeTracker.RecordOriginalValue("AccountingTransaction", previousValue);
                }
                if (AccountingTransaction != null && !AccountingTransaction.ChangeTracker.ChangeTrackingEnabled) {
                    ((IObjectWithChangeTracker)AccountingTransaction).StartTracking();
                }
            }
        }
        #endregion
        #endregion
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate() {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public String SearchQuery {
            get { return "WSearchEntity(@query)/"; }
        }
        
        public void OnConstruct() {
            this.SaleStatus = WELMEVEX.Galvitix.PocoContext.Metrics.SaleStatusType.NotApplied;
        }
        
        public SysEnumPair DisplaySaleStatus {
            get {
                return SysEnumBase<Metrics.SaleStatusType>.Items.FirstOrDefault( p => p.WorkingValue == this.SaleStatus );
            }
        }
        
        public SysEnumPair DisplayEntryType {
            get {
                return SysEnumBase<Metrics.AREntryType>.Items.FirstOrDefault( p => p.WorkingValue == this.EntryType );
            }
        }
        
        public SysEnumPair DisplayTransactionStatus {
            get {
                return SysEnumBase<Metrics.ARTransactionStatus>.Items.FirstOrDefault( p => p.WorkingValue == this.TransactionStatus );
            }
        }
        
        public SysEnumPair DisplayLedger {
            get {
                return SysEnumBase<Metrics.Ledger>.Items.FirstOrDefault( p => p.WorkingValue == this.Ledger );
            }
        }
        
        public SysEnumPair DisplayModule {
            get {
                return SysEnumBase<Metrics.Module>.Items.FirstOrDefault( p => p.WorkingValue == this.Module );
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns {
            get {
                if (_extendedColumns == null) {
                    _extendedColumns = new Dictionary<string, object>();
                }
                return _extendedColumns;
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order=99)]
        public PocoMetadata Metadata { get; set; }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State { get { return ChangeTracker.State; } }
        
        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            if (EntryType == Metrics.AREntryType.Credit || EntryType == Metrics.AREntryType.Invoice)
            {
                if (!SalesRepId.HasValue)
                    validationResults.AddNewResult(Properties.Resources.ErrorAREntrySalesRepMustBeNonNull, this, p => p.SalesRep);
                if (!TerritoryId.HasValue)
                    validationResults.AddNewResult(Properties.Resources.ErrorAREntryTerritoryMustBeNonNull, this, p => p.Territory);
            }
            else
            {
                if (SalesRepId.HasValue)
                    validationResults.AddNewResult(Properties.Resources.ErrorAREntrySalesRepMustBeNull, this, p => p.SalesRep);
                if (TerritoryId.HasValue)
                    validationResults.AddNewResult(Properties.Resources.ErrorAREntryTerritoryMustBeNull, this, p => p.Territory);
            }
        }
    }
}
