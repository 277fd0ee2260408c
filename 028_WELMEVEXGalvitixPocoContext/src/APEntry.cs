using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// There are no comments for WELMEVEX.Galvitix.PocoContext.APEntry in the schema.
    /// </summary>
    [UpdateType(typeof(TransactionLine))]
    [MultiLanguage("PaymentTermDescription")]
    [KnownType(typeof(PurchaseChargedInfo))]
    [KnownType(typeof(TransactionLine))]
    [KnownType(typeof(APPaymentSchedule))]
    [KnownType(typeof(PaymentTermsParam))]
    [UpdateType(typeof(PaymentCalendarLine))]
    [UpdateType(typeof(APPaymentSchedule))]
    [KnownType(typeof(AccountingTransaction))]
    [KnownType(typeof(Account))]
    [KnownType(typeof(APAccountingSetup))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(Currency))]
    [HasSelfValidation]
    [DataContract(IsReference = true)]
    [UpdateType(typeof(PaymentTermsParam))]
    public class APEntry: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction, ICommitToGL
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)] private Dictionary<string, object> extendedColumns;
        #region Primitive Properties
        private System.Guid _id;
        private long _timeStamp;
        private string _entryType;
        private decimal _total;
        private decimal _subTotal;
        private decimal _baseCurrencyTotal;
        private decimal _baseCurrencySubTotal;
        private bool _isAllPaid;
        private bool _isUsedInPayment;
        private string _paymentTermNumber;
        private string _paymentTermDescription_0;
        private string _paymentTermDescription_1;
        private string _paymentTermDescription_2;
        private string _paymentTermDescription_3;
        private string _paymentTermDescription_4;
        private long _aPEntrySequence;
        private System.Guid _paidToSupplierId;
        private Nullable<System.Guid> _paymentTermsParamId;
        private string _number;
        private string _transactionStatus;
        private System.Guid _aPAccountingSetupId;
        private System.Guid _supplierId;
        private System.DateTime _date;
        private bool _isCommitedToGL;
        private bool _hasGLImpact;
        private string _module;
        private string _ledger;
        private decimal _amount;
        private decimal _baseCurrencyAmount;
        private double _exchangeRate;
        private bool _isExchangeRateManual;
        private string _description;
        private string _reference;
        private System.Guid _currencyId;
        private Nullable<System.Guid> _bankAccountId;
        private Nullable<System.DateTime> _lastPaymentDate;
        private bool _isCustomSchedule;
        private bool _isReversed;
        private Nullable<System.Guid> _accountingTransactionId;
        #endregion
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public APEntry()
        {
            _id = Guid.NewGuid();
            var method = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null)
            {
                var _ = method.Invoke(this, null);
            }
        }
        
        /// <summary>
        /// Gets the state of the poco.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }


        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return this._metadata; }
            set { this._metadata = value; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        #region Primitive Properties
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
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
                            throw new InvalidOperationException("The Id property cannot be changed once the poco is being tracked.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAPEntryEntryTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAPEntryEntryTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string EntryType
        {
            get { return _entryType; }
            set
            {
                if (_entryType != value)
                {
                    _entryType = value;
                    OnPropertyChanged("EntryType");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public decimal Total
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public decimal SubTotal
        {
            get { return _subTotal; }
            set
            {
                if (_subTotal != value)
                {
                    _subTotal = value;
                    OnPropertyChanged("SubTotal");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public decimal BaseCurrencyTotal
        {
            get { return _baseCurrencyTotal; }
            set
            {
                if (_baseCurrencyTotal != value)
                {
                    _baseCurrencyTotal = value;
                    OnPropertyChanged("BaseCurrencyTotal");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public decimal BaseCurrencySubTotal
        {
            get { return _baseCurrencySubTotal; }
            set
            {
                if (_baseCurrencySubTotal != value)
                {
                    _baseCurrencySubTotal = value;
                    OnPropertyChanged("BaseCurrencySubTotal");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsAllPaid
        {
            get { return _isAllPaid; }
            set
            {
                if (_isAllPaid != value)
                {
                    _isAllPaid = value;
                    OnPropertyChanged("IsAllPaid");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsUsedInPayment
        {
            get { return _isUsedInPayment; }
            set
            {
                if (_isUsedInPayment != value)
                {
                    _isUsedInPayment = value;
                    OnPropertyChanged("IsUsedInPayment");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryPaymentTermNumberLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PaymentTermNumber
        {
            get { return _paymentTermNumber; }
            set
            {
                if (_paymentTermNumber != value)
                {
                    _paymentTermNumber = value;
                    OnPropertyChanged("PaymentTermNumber");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryPaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PaymentTermDescription_0
        {
            get { return _paymentTermDescription_0; }
            set
            {
                if (_paymentTermDescription_0 != value)
                {
                    _paymentTermDescription_0 = value;
                    OnPropertyChanged("PaymentTermDescription_0");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryPaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PaymentTermDescription_1
        {
            get { return _paymentTermDescription_1; }
            set
            {
                if (_paymentTermDescription_1 != value)
                {
                    _paymentTermDescription_1 = value;
                    OnPropertyChanged("PaymentTermDescription_1");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryPaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PaymentTermDescription_2
        {
            get { return _paymentTermDescription_2; }
            set
            {
                if (_paymentTermDescription_2 != value)
                {
                    _paymentTermDescription_2 = value;
                    OnPropertyChanged("PaymentTermDescription_2");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryPaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PaymentTermDescription_3
        {
            get { return _paymentTermDescription_3; }
            set
            {
                if (_paymentTermDescription_3 != value)
                {
                    _paymentTermDescription_3 = value;
                    OnPropertyChanged("PaymentTermDescription_3");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryPaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string PaymentTermDescription_4
        {
            get { return _paymentTermDescription_4; }
            set
            {
                if (_paymentTermDescription_4 != value)
                {
                    _paymentTermDescription_4 = value;
                    OnPropertyChanged("PaymentTermDescription_4");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public long APEntrySequence
        {
            get { return _aPEntrySequence; }
            set
            {
                if (_aPEntrySequence != value)
                {
                    _aPEntrySequence = value;
                    OnPropertyChanged("APEntrySequence");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid PaidToSupplierId
        {
            get { return _paidToSupplierId; }
            set
            {
                if (_paidToSupplierId != value)
                {
                    ChangeTracker.RecordOriginalValue("PaidToSupplierId", _paidToSupplierId);
                    if (!IsDeserializing)
                    {
                        if (this.PaidToSupplier != null)
                        {
                            if (this.PaidToSupplier.Id != value)
                            {
                                this.PaidToSupplier = null;
                            }
                        }
                    }
                    _paidToSupplierId = value;
                    OnPropertyChanged("PaidToSupplierId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> PaymentTermsParamId
        {
            get { return _paymentTermsParamId; }
            set
            {
                if (_paymentTermsParamId != value)
                {
                    ChangeTracker.RecordOriginalValue("PaymentTermsParamId", _paymentTermsParamId);
                    if (!IsDeserializing)
                    {
                        if (this.PaymentTermsParam != null)
                        {
                            if (this.PaymentTermsParam.Id != value)
                            {
                                this.PaymentTermsParam = null;
                            }
                        }
                    }
                    _paymentTermsParamId = value;
                    OnPropertyChanged("PaymentTermsParamId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAPEntryNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorAPEntryNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAPEntryTransactionStatusLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAPEntryTransactionStatusLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string TransactionStatus
        {
            get { return _transactionStatus; }
            set
            {
                if (_transactionStatus != value)
                {
                    _transactionStatus = value;
                    OnPropertyChanged("TransactionStatus");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid APAccountingSetupId
        {
            get { return _aPAccountingSetupId; }
            set
            {
                if (_aPAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("APAccountingSetupId", _aPAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (this.APAccountingSetup != null)
                        {
                            if (this.APAccountingSetup.Id != value)
                            {
                                this.APAccountingSetup = null;
                            }
                        }
                    }
                    _aPAccountingSetupId = value;
                    OnPropertyChanged("APAccountingSetupId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid SupplierId
        {
            get { return _supplierId; }
            set
            {
                if (_supplierId != value)
                {
                    ChangeTracker.RecordOriginalValue("SupplierId", _supplierId);
                    if (!IsDeserializing)
                    {
                        if (this.Supplier != null)
                        {
                            if (this.Supplier.Id != value)
                            {
                                this.Supplier = null;
                            }
                        }
                    }
                    _supplierId = value;
                    OnPropertyChanged("SupplierId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public System.DateTime Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsCommitedToGL
        {
            get { return _isCommitedToGL; }
            set
            {
                if (_isCommitedToGL != value)
                {
                    _isCommitedToGL = value;
                    OnPropertyChanged("IsCommitedToGL");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool HasGLImpact
        {
            get { return _hasGLImpact; }
            set
            {
                if (_hasGLImpact != value)
                {
                    _hasGLImpact = value;
                    OnPropertyChanged("HasGLImpact");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAPEntryModuleLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAPEntryModuleLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Module
        {
            get { return _module; }
            set
            {
                if (_module != value)
                {
                    _module = value;
                    OnPropertyChanged("Module");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAPEntryLedgerLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAPEntryLedgerLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Ledger
        {
            get { return _ledger; }
            set
            {
                if (_ledger != value)
                {
                    _ledger = value;
                    OnPropertyChanged("Ledger");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public decimal BaseCurrencyAmount
        {
            get { return _baseCurrencyAmount; }
            set
            {
                if (_baseCurrencyAmount != value)
                {
                    _baseCurrencyAmount = value;
                    OnPropertyChanged("BaseCurrencyAmount");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public double ExchangeRate
        {
            get { return _exchangeRate; }
            set
            {
                if (_exchangeRate != value)
                {
                    _exchangeRate = value;
                    OnPropertyChanged("ExchangeRate");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsExchangeRateManual
        {
            get { return _isExchangeRateManual; }
            set
            {
                if (_isExchangeRateManual != value)
                {
                    _isExchangeRateManual = value;
                    OnPropertyChanged("IsExchangeRateManual");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPEntryReferenceLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (_reference != value)
                {
                    _reference = value;
                    OnPropertyChanged("Reference");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid CurrencyId
        {
            get { return _currencyId; }
            set
            {
                if (_currencyId != value)
                {
                    ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId);
                    if (!IsDeserializing)
                    {
                        if (this.Currency != null)
                        {
                            if (this.Currency.Id != value)
                            {
                                this.Currency = null;
                            }
                        }
                    }
                    _currencyId = value;
                    OnPropertyChanged("CurrencyId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> BankAccountId
        {
            get { return _bankAccountId; }
            set
            {
                if (_bankAccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("BankAccountId", _bankAccountId);
                    if (!IsDeserializing)
                    {
                        if (this.BankAccount != null)
                        {
                            if (this.BankAccount.Id != value)
                            {
                                this.BankAccount = null;
                            }
                        }
                    }
                    _bankAccountId = value;
                    OnPropertyChanged("BankAccountId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Nullable<System.DateTime> LastPaymentDate
        {
            get { return _lastPaymentDate; }
            set
            {
                if (_lastPaymentDate != value)
                {
                    _lastPaymentDate = value;
                    OnPropertyChanged("LastPaymentDate");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsCustomSchedule
        {
            get { return _isCustomSchedule; }
            set
            {
                if (_isCustomSchedule != value)
                {
                    _isCustomSchedule = value;
                    OnPropertyChanged("IsCustomSchedule");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsReversed
        {
            get { return _isReversed; }
            set
            {
                if (_isReversed != value)
                {
                    _isReversed = value;
                    OnPropertyChanged("IsReversed");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> AccountingTransactionId
        {
            get { return _accountingTransactionId; }
            set
            {
                if (_accountingTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransactionId", _accountingTransactionId);
                    if (!IsDeserializing)
                    {
                        if (this.AccountingTransaction != null)
                        {
                            if (this.AccountingTransaction.Id != value)
                            {
                                this.AccountingTransaction = null;
                            }
                        }
                    }
                    _accountingTransactionId = value;
                    OnPropertyChanged("AccountingTransactionId");
                }
            }
        }
        #endregion

        #region Navigation Properties
        private Account _BankAccount;
        /// <summary>
        /// There are no comments for BankAccount in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Account BankAccount
        {
            get { return _BankAccount; }
            set
            {
                if (!ReferenceEquals(_BankAccount, value))
                {
                    var previousValue = _BankAccount;
                    _BankAccount = value;
                    FixupBankAccount(previousValue);
                    OnNavigationPropertyChanged("BankAccount");
                }
            }
        }
        
        private APAccountingSetup _APAccountingSetup;
        /// <summary>
        /// There are no comments for APAccountingSetup in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public APAccountingSetup APAccountingSetup
        {
            get { return _APAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_APAccountingSetup, value))
                {
                    var previousValue = _APAccountingSetup;
                    _APAccountingSetup = value;
                    FixupAPAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("APAccountingSetup");
                }
            }
        }

        private Currency _Currency;
        /// <summary>
        /// There are no comments for Currency in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Currency Currency
        {
            get { return _Currency; }
            set
            {
                if (!ReferenceEquals(_Currency, value))
                {
                    var previousValue = _Currency;
                    _Currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }
        
        private Supplier _PaidToSupplier;
        /// <summary>
        /// There are no comments for PaidToSupplier in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Supplier PaidToSupplier
        {
            get { return _PaidToSupplier; }
            set
            {
                if (!ReferenceEquals(_PaidToSupplier, value))
                {
                    var previousValue = _PaidToSupplier;
                    _PaidToSupplier = value;
                    FixupPaidToSupplier(previousValue);
                    OnNavigationPropertyChanged("PaidToSupplier");
                }
            }
        }
        
        private PaymentTermsParam _PaymentTermsParam;
        /// <summary>
        /// There are no comments for PaymentTermsParam in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PaymentTermsParam PaymentTermsParam
        {
            get { return _PaymentTermsParam; }
            set
            {
                if (!ReferenceEquals(_PaymentTermsParam, value))
                {
                    var previousValue = _PaymentTermsParam;
                    _PaymentTermsParam = value;
                    FixupPaymentTermsParam(previousValue);
                    OnNavigationPropertyChanged("PaymentTermsParam");
                }
            }
        }
        
        private Supplier _Supplier;
        /// <summary>
        /// There are no comments for Supplier in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Supplier Supplier
        {
            get { return _Supplier; }
            set
            {
                if (!ReferenceEquals(_Supplier, value))
                {
                    var previousValue = _Supplier;
                    _Supplier = value;
                    FixupSupplier(previousValue);
                    OnNavigationPropertyChanged("Supplier");
                }
            }
        }

        private TrackableCollection<APPaymentSchedule> _aPPaymentSchedules;
        /// <summary>
        /// There are no comments for APPaymentSchedule in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidator(typeof(APPaymentSchedule), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public TrackableCollection<APPaymentSchedule> APPaymentSchedules
        {
            get
            {
                if (this._aPPaymentSchedules == null)
                {
                    this._aPPaymentSchedules = new TrackableCollection<APPaymentSchedule>();
                    this._aPPaymentSchedules.CollectionChanged += FixupAPPaymentSchedules;
                }
                return this._aPPaymentSchedules;
            }
            set
            {
                if (!ReferenceEquals(this._aPPaymentSchedules, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (this._aPPaymentSchedules != null)
                    {
                        this._aPPaymentSchedules.CollectionChanged -= FixupAPPaymentSchedules;
                    }
                    this._aPPaymentSchedules = value;
                    if (this._aPPaymentSchedules != null)
                    {
                        this._aPPaymentSchedules.CollectionChanged += FixupAPPaymentSchedules;
                    }
                    OnNavigationPropertyChanged("APPaymentSchedules");
                }
            }
        }

        private TrackableCollection<TransactionLine> _transactionLines;
        /// <summary>
        /// There are no comments for TransactionLine in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidator(typeof(TransactionLine), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public TrackableCollection<TransactionLine> TransactionLines
        {
            get
            {
                if (this._transactionLines == null)
                {
                    this._transactionLines = new TrackableCollection<TransactionLine>();
                    this._transactionLines.CollectionChanged += FixupTransactionLines;
                }
                return this._transactionLines;
            }
            set
            {
                if (!ReferenceEquals(this._transactionLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }

                    if (this._transactionLines != null)
                    {
                        this._transactionLines.CollectionChanged -= FixupTransactionLines;
                    }
                    this._transactionLines = value;
                    if (this._transactionLines != null)
                    {
                        this._transactionLines.CollectionChanged += FixupTransactionLines;
                    }
                    OnNavigationPropertyChanged("TransactionLines");
                }
            }
        }
        
        private AccountingTransaction _AccountingTransaction;
        /// <summary>
        /// There are no comments for AccountingTransaction in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public AccountingTransaction AccountingTransaction
        {
            get { return _AccountingTransaction; }
            set
            {
                if (!ReferenceEquals(_AccountingTransaction, value))
                {
                    var previousValue = _AccountingTransaction;
                    _AccountingTransaction = value;
                    FixupAccountingTransaction(previousValue);
                    OnNavigationPropertyChanged("AccountingTransaction");
                }
            }
        }
    #endregion

        #region Translated Navigation Properties
        private ITranslatable _paymentTermDescription;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable PaymentTermDescription
        {
            get
            {
                if (_paymentTermDescription == null)
                {
                    _paymentTermDescription = new Translatable<APEntry>(this, "PaymentTermDescription",
                        dbo => dbo.PaymentTermDescription_0,
                        dbo => dbo.PaymentTermDescription_1,
                        dbo => dbo.PaymentTermDescription_2,
                        dbo => dbo.PaymentTermDescription_3,
                        dbo => dbo.PaymentTermDescription_4);
                }
                return _paymentTermDescription;
            }
        }
        #endregion
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        private event PropertyChangedEventHandler PropertyChanged;

        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Gets the ChangeTracker of the poco.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        #region Deserialization Methods
        
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        #endregion

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
        #region Serialization Methods

        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.BankAccount = null;
            this.APAccountingSetup = null;
            this.Currency = null;
            this.PaidToSupplier = null;
            this.PaymentTermsParam = null;
            this.Supplier = null;
            this.APPaymentSchedules.Clear();
            this.TransactionLines.Clear();
            this.AccountingTransaction = null;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupBankAccount(Account previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.BankAccount != null)
            {
                this.BankAccountId = this.BankAccount.Id;
            }
            else if (!skipKeys)
            {
                this.BankAccountId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("BankAccount") 
                    && ChangeTracker.OriginalValues["BankAccount"] == BankAccount)
                {
                    ChangeTracker.OriginalValues.Remove("BankAccount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("BankAccount", previousValue);
                }

                if (this.BankAccount != null && !this.BankAccount.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.BankAccount.StartTracking();
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPAccountingSetup(APAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.APAccountingSetup != null)
            {
                this.APAccountingSetupId = this.APAccountingSetup.Id;
            }
            else
            {
                this.APAccountingSetupId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APAccountingSetup") 
                    && ChangeTracker.OriginalValues["APAccountingSetup"] == APAccountingSetup)
                {
                    ChangeTracker.OriginalValues.Remove("APAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APAccountingSetup", previousValue);
                }

                if (this.APAccountingSetup != null)
                {
                    if (!this.APAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APAccountingSetup.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCurrency(Currency previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.Currency != null)
            {
                this.CurrencyId = this.Currency.Id;
            }
            else
            {
                this.CurrencyId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency") 
                    && ChangeTracker.OriginalValues["Currency"] == Currency)
                {
                    ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }

                if (this.Currency != null)
                {
                    if (!this.Currency.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Currency.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPaidToSupplier(Supplier previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.PaidToSupplier != null)
            {
                this.PaidToSupplierId = this.PaidToSupplier.Id;
            }
            else
            {
                this.PaidToSupplierId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PaidToSupplier") 
                    && ChangeTracker.OriginalValues["PaidToSupplier"] == PaidToSupplier)
                {
                    ChangeTracker.OriginalValues.Remove("PaidToSupplier");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PaidToSupplier", previousValue);
                }

                if (this.PaidToSupplier != null)
                {
                    if (!this.PaidToSupplier.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.PaidToSupplier.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPaymentTermsParam(PaymentTermsParam previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.PaymentTermsParam != null)
            {
                this.PaymentTermsParamId = this.PaymentTermsParam.Id;
            }
            else if (!skipKeys)
            {
                this.PaymentTermsParamId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PaymentTermsParam") 
                    && ChangeTracker.OriginalValues["PaymentTermsParam"] == PaymentTermsParam)
                {
                    ChangeTracker.OriginalValues.Remove("PaymentTermsParam");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PaymentTermsParam", previousValue);
                }

                if (this.PaymentTermsParam != null)
                {
                    if (!this.PaymentTermsParam.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.PaymentTermsParam.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSupplier(Supplier previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.Supplier != null)
            {
                this.SupplierId = this.Supplier.Id;
            }
            else
            {
                this.SupplierId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Supplier") 
                    && ChangeTracker.OriginalValues["Supplier"] == Supplier)
                {
                    ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }

                if (this.Supplier != null)
                {
                    if (!this.Supplier.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Supplier.StartTracking();
                    }
                }
            }
        }
        

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAccountingTransaction(AccountingTransaction previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.AccountingTransaction != null)
            {
                this.AccountingTransactionId = this.AccountingTransaction.Id;
            }
            else if (!skipKeys)
            {
                this.AccountingTransactionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AccountingTransaction") 
                    && ChangeTracker.OriginalValues["AccountingTransaction"] == AccountingTransaction)
                {
                    ChangeTracker.OriginalValues.Remove("AccountingTransaction");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransaction", previousValue);
                }

                if (this.AccountingTransaction != null)
                {
                    if (!this.AccountingTransaction.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.AccountingTransaction.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAPPaymentSchedules(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (APPaymentSchedule item in e.NewItems)
                {
                    item.APEntry = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("APPaymentSchedules", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (APPaymentSchedule item in e.OldItems)
                {
                    if (ReferenceEquals(item.APEntry, this))
                    {
                        item.APEntry = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("APPaymentSchedules", item);
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTransactionLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (TransactionLine item in e.NewItems)
                {
                    item.APEntry = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TransactionLines", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (TransactionLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.APEntry, this))
                    {
                        item.APEntry = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return "Select Id, PropertyName, Value "; }
        }
        #region transformable enum properties

        public SysEnumPair DisplayEntryType
        {
            get
            {
                return SysEnumBase<APEntryType>.Items.FirstOrDefault(o => o.WorkingValue == this.EntryType);
            }
        }
        public SysEnumPair DisplayTransactionStatus
        {
            get
            {
                return SysEnumBase<APTransactionStatus>.Items.FirstOrDefault(o => o.WorkingValue == this.TransactionStatus);
            }
        }
        public SysEnumPair DisplayLedger
        {
            get
            {
                return SysEnumBase<Ledger>.Items.FirstOrDefault(o => o.WorkingValue == this.Ledger);
            }
        }
        public SysEnumPair DisplayModule
        {
            get
            {
                return SysEnumBase<Module>.Items.FirstOrDefault(o => o.WorkingValue == this.Module);
            }
        }

        #endregion

        #region List Nodes Already Loaded

        [DetachProperty]
        [DataMember(EmitDefaultValue = false, Name = "PurchaseChargedInfos")]
        public List<PurchaseChargedInfo> PurchaseChargedInfos { get; set; }
        #endregion
    }

}
