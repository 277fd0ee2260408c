namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
	using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Poco;
    using System.ComponentModel;
    
    
    [DataContract(IsReference = true)]
    [KnownType(typeof(ARAccountingSetup))]
    [KnownType(typeof(Sale))]
    [KnownType(typeof(DepositSlipARReceipt))]
    [KnownType(typeof(DepositSlipInactiveARReceipt))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(TransactionLine))]
    [KnownType(typeof(Currency))]
    [UpdateType(typeof(TransactionLine))]
    [KnownType(typeof(PaymentMode))]
    [KnownType(typeof(Customer))]
    [KnownType(typeof(AccountingTransaction))]
    public class ARReceipt : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, INotifyPropertyChanged, IAccountingTransaction, ICommitToGL
    {
        
        #region Construction
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ARReceipt()
        {
            _id = Guid.NewGuid();
            var onConstruct = GetType().GetMethod("OnConstruct", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (onConstruct != null)
            {
                onConstruct.Invoke(this, null);
            }
        }
    
        /// <summary>
        /// Gets the current change tracking state of the entity.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get
            {
                return _metadata;
            }
            set
            {
                _metadata = value;
            }
        }
        private WELMEVEX.Core.Poco.PocoMetadata _metadata;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
    
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property that you are attempting to modify is part of the object's key, and therefore cannot be modified. To change the key, first delete this object and then add a new object with the new key values.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Relevant concurrency tracking field for Sage contract data type ARReceipt.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
        private long _timeStamp;
    
        /// <summary>
        /// Receipt Type of Sale.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptReceiptTypeLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptReceiptTypeLength_")]
        public string ReceiptType
        {
            get
            {
                return _receiptType;
            }
            set
            {
                if (_receiptType != value)
                {
                    _receiptType = value;
                    OnPropertyChanged("ReceiptType");
                }
            }
        }
        private string _receiptType;
    
        /// <summary>
        /// A foreign key representing the associated payment mode.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        public System.Guid PaymentModeId
        {
            get
            {
                return _paymentModeId;
            }
            set
            {
                if (_paymentModeId != value)
                {
                    ChangeTracker.RecordOriginalValue("PaymentModeId", _paymentModeId);
                    if (!IsDeserializing)
                    {
                        if (this.PaymentMode != null && this.PaymentMode.Id != value)
                        {
                            this.PaymentMode = null;
                        }
                    }
                    _paymentModeId = value;
                    OnPropertyChanged("PaymentModeId");
                }
            }
        }
        private System.Guid _paymentModeId;
    
        /// <summary>
        /// There are no comments for ARReceiptSequence in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long ARReceiptSequence
        {
            get
            {
                return _aRReceiptSequence;
            }
            set
            {
                if (_aRReceiptSequence != value)
                {
                    _aRReceiptSequence = value;
                    OnPropertyChanged("ARReceiptSequence");
                }
            }
        }
        private long _aRReceiptSequence;
    
        /// <summary>
        /// There are no comments for TransactionStatus in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptTransactionStatusLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptTransactionStatusLength_")]
        public string TransactionStatus
        {
            get
            {
                return _transactionStatus;
            }
            set
            {
                if (_transactionStatus != value)
                {
                    _transactionStatus = value;
                    OnPropertyChanged("TransactionStatus");
                }
            }
        }
        private string _transactionStatus;
    
        /// <summary>
        /// A foreign key representing the associated ar accounting setup.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        public System.Guid ARAccountingSetupId
        {
            get
            {
                return _aRAccountingSetupId;
            }
            set
            {
                if (_aRAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _aRAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (this.ARAccountingSetup != null && this.ARAccountingSetup.Id != value)
                        {
                            this.ARAccountingSetup = null;
                        }
                    }
                    _aRAccountingSetupId = value;
                    OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }
        private System.Guid _aRAccountingSetupId;
    
        /// <summary>
        /// There are no comments for Date in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }
        private System.DateTime _date;
    
        /// <summary>
        /// There are no comments for HasGLImpact in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool HasGLImpact
        {
            get
            {
                return _hasGLImpact;
            }
            set
            {
                if (_hasGLImpact != value)
                {
                    _hasGLImpact = value;
                    OnPropertyChanged("HasGLImpact");
                }
            }
        }
        private bool _hasGLImpact;
    
        /// <summary>
        /// There are no comments for IsCommitedToGL in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsCommitedToGL
        {
            get
            {
                return _isCommitedToGL;
            }
            set
            {
                if (_isCommitedToGL != value)
                {
                    _isCommitedToGL = value;
                    OnPropertyChanged("IsCommitedToGL");
                }
            }
        }
        private bool _isCommitedToGL;
    
        /// <summary>
        /// Description of record
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptDescriptionLength__")]
        [IgnoreNulls]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
        private string _description;
    
        /// <summary>
        /// There are no comments for Ledger in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptLedgerLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptLedgerLength_")]
        public string Ledger
        {
            get
            {
                return _ledger;
            }
            set
            {
                if (_ledger != value)
                {
                    _ledger = value;
                    OnPropertyChanged("Ledger");
                }
            }
        }
        private string _ledger;
    
        /// <summary>
        /// There are no comments for Module in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptModuleLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptModuleLength_")]
        public string Module
        {
            get
            {
                return _module;
            }
            set
            {
                if (_module != value)
                {
                    _module = value;
                    OnPropertyChanged("Module");
                }
            }
        }
        private string _module;
    
        /// <summary>
        /// User reference
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptReferenceLength__")]
        [IgnoreNulls]
        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                if (_reference != value)
                {
                    _reference = value;
                    OnPropertyChanged("Reference");
                }
            }
        }
        private string _reference;
    
        /// <summary>
        /// TransactionCurrencyAmount
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }
        private decimal _amount;
    
        /// <summary>
        /// A foreign key representing the associated currency.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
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
                    if (!IsDeserializing)
                    {
                        if (this.Currency != null && this.Currency.Id != value)
                        {
                            this.Currency = null;
                        }
                    }
                    _currencyId = value;
                    OnPropertyChanged("CurrencyId");
                }
            }
        }
        private System.Guid _currencyId;
    
        /// <summary>
        /// A foreign key representing the associated customer.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        public System.Guid CustomerId
        {
            get
            {
                return _customerId;
            }
            set
            {
                if (_customerId != value)
                {
                    ChangeTracker.RecordOriginalValue("CustomerId", _customerId);
                    if (!IsDeserializing)
                    {
                        if (this.Customer != null && this.Customer.Id != value)
                        {
                            this.Customer = null;
                        }
                    }
                    _customerId = value;
                    OnPropertyChanged("CustomerId");
                }
            }
        }
        private System.Guid _customerId;
    
        /// <summary>
        /// There are no comments for BaseCurrencyAmount in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal BaseCurrencyAmount
        {
            get
            {
                return _baseCurrencyAmount;
            }
            set
            {
                if (_baseCurrencyAmount != value)
                {
                    _baseCurrencyAmount = value;
                    OnPropertyChanged("BaseCurrencyAmount");
                }
            }
        }
        private decimal _baseCurrencyAmount;
    
        /// <summary>
        /// There are no comments for ExchangeRate in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public double ExchangeRate
        {
            get
            {
                return _exchangeRate;
            }
            set
            {
                if (_exchangeRate != value)
                {
                    _exchangeRate = value;
                    OnPropertyChanged("ExchangeRate");
                }
            }
        }
        private double _exchangeRate;
    
        /// <summary>
        /// There are no comments for IsExchangeRateManual in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsExchangeRateManual
        {
            get
            {
                return _isExchangeRateManual;
            }
            set
            {
                if (_isExchangeRateManual != value)
                {
                    _isExchangeRateManual = value;
                    OnPropertyChanged("IsExchangeRateManual");
                }
            }
        }
        private bool _isExchangeRateManual;
    
        /// <summary>
        /// There are no comments for Number in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptNumberLength__")]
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
        private string _number;
    
        /// <summary>
        /// There are no comments for UsedAmount in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal UsedAmount
        {
            get
            {
                return _usedAmount;
            }
            set
            {
                if (_usedAmount != value)
                {
                    _usedAmount = value;
                    OnPropertyChanged("UsedAmount");
                }
            }
        }
        private decimal _usedAmount;
    
        /// <summary>
        /// There are no comments for Total in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                if (_total != value)
                {
                    _total = value;
                    OnPropertyChanged("Total");
                }
            }
        }
        private decimal _total;
    
        /// <summary>
        /// There are no comments for BaseCurrencyTotal in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal BaseCurrencyTotal
        {
            get
            {
                return _baseCurrencyTotal;
            }
            set
            {
                if (_baseCurrencyTotal != value)
                {
                    _baseCurrencyTotal = value;
                    OnPropertyChanged("BaseCurrencyTotal");
                }
            }
        }
        private decimal _baseCurrencyTotal;
    
        /// <summary>
        /// A foreign key representing the associated activity tracking.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        public System.Guid ActivityId
        {
            get
            {
                return _activityId;
            }
            set
            {
                if (_activityId != value)
                {
                    ChangeTracker.RecordOriginalValue("ActivityId", _activityId);
                    if (!IsDeserializing)
                    {
                        if (this.Activity != null && this.Activity.Id != value)
                        {
                            this.Activity = null;
                        }
                    }
                    _activityId = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }
        private System.Guid _activityId;
    
        /// <summary>
        /// There are no comments for SaleId in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> SaleId
        {
            get
            {
                return _saleId;
            }
            set
            {
                if (_saleId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleId", _saleId);
                    if (!IsDeserializing)
                    {
                        if (this.Sale != null && this.Sale.Id != value)
                        {
                            this.Sale = null;
                        }
                    }
                    _saleId = value;
                    OnPropertyChanged("SaleId");
                }
            }
        }
        private Nullable<System.Guid> _saleId;
    
        /// <summary>
        /// There are no comments for PennyRoundingAmount in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Tag="", MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorARReceiptPennyRoundingAmountOutOfRange")]
        public decimal PennyRoundingAmount
        {
            get
            {
                return _pennyRoundingAmount;
            }
            set
            {
                if (_pennyRoundingAmount != value)
                {
                    _pennyRoundingAmount = value;
                    OnPropertyChanged("PennyRoundingAmount");
                }
            }
        }
        private decimal _pennyRoundingAmount;
    
        /// <summary>
        /// There are no comments for AccountingTransactionId in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> AccountingTransactionId
        {
            get
            {
                return _accountingTransactionId;
            }
            set
            {
                if (_accountingTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransactionId", _accountingTransactionId);
                    if (!IsDeserializing)
                    {
                        if (this.AccountingTransaction != null && this.AccountingTransaction.Id != value)
                        {
                            this.AccountingTransaction = null;
                        }
                    }
                    _accountingTransactionId = value;
                    OnPropertyChanged("AccountingTransactionId");
                }
            }
        }
        private Nullable<System.Guid> _accountingTransactionId;
    
        /// <summary>
        /// There are no comments for SaleStatus in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptSaleStatusLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(Properties.Resources),MessageTemplateResourceName="ErrorARReceiptSaleStatusLength_")]
        public string SaleStatus
        {
            get
            {
                return _saleStatus;
            }
            set
            {
                if (_saleStatus != value)
                {
                    _saleStatus = value;
                    OnPropertyChanged("SaleStatus");
                }
            }
        }
        private string _saleStatus;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for TransactionLines in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(TransactionLine), Ruleset="Graph")]
        public TrackableCollection<TransactionLine> TransactionLines
        {
            get
            {
                if (_transactionLines == null)
                {
                    _transactionLines = new TrackableCollection<TransactionLine>();
                    _transactionLines.CollectionChanged += FixupTransactionLines;
                }
                return _transactionLines;
            }
            set
            {
                if (!ReferenceEquals(_transactionLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_transactionLines != null)
                    {
                        _transactionLines.CollectionChanged -= FixupTransactionLines;
                    }
                    _transactionLines = value;
                    if (_transactionLines != null)
                    {
                        _transactionLines.CollectionChanged += FixupTransactionLines;
                    }
                    OnNavigationPropertyChanged("TransactionLines");
                }
            }
        }
        private TrackableCollection<TransactionLine> _transactionLines;


        /// <summary>
        /// There are no comments for Currency in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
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
        private Currency _currency;


        /// <summary>
        /// There are no comments for Customer in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Customer Customer
        {
            get
            {
                return _customer;
            }
            set
            {
                if (!ReferenceEquals(_customer, value))
                {
                    var previousValue = _customer;
                    _customer = value;
                    FixupCustomer(previousValue);
                    OnNavigationPropertyChanged("Customer");
                }
            }
        }
        private Customer _customer;


        /// <summary>
        /// There are no comments for PaymentMode in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public PaymentMode PaymentMode
        {
            get
            {
                return _paymentMode;
            }
            set
            {
                if (!ReferenceEquals(_paymentMode, value))
                {
                    var previousValue = _paymentMode;
                    _paymentMode = value;
                    FixupPaymentMode(previousValue);
                    OnNavigationPropertyChanged("PaymentMode");
                }
            }
        }
        private PaymentMode _paymentMode;


        /// <summary>
        /// There are no comments for ARAccountingSetup in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ARAccountingSetup ARAccountingSetup
        {
            get
            {
                return _aRAccountingSetup;
            }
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


        /// <summary>
        /// There are no comments for Activity in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Activity Activity
        {
            get
            {
                return _activity;
            }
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


        /// <summary>
        /// There are no comments for Sale in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Sale Sale
        {
            get
            {
                return _sale;
            }
            set
            {
                if (!ReferenceEquals(_sale, value))
                {
                    var previousValue = _sale;
                    _sale = value;
                    FixupSale(previousValue);
                    OnNavigationPropertyChanged("Sale");
                }
            }
        }
        private Sale _sale;


        /// <summary>
        /// There are no comments for DepositSlipARReceipts in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(DepositSlipARReceipt), Ruleset="Graph")]
        public TrackableCollection<DepositSlipARReceipt> DepositSlipARReceipts
        {
            get
            {
                if (_depositSlipARReceipts == null)
                {
                    _depositSlipARReceipts = new TrackableCollection<DepositSlipARReceipt>();
                    _depositSlipARReceipts.CollectionChanged += FixupDepositSlipARReceipts;
                }
                return _depositSlipARReceipts;
            }
            set
            {
                if (!ReferenceEquals(_depositSlipARReceipts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_depositSlipARReceipts != null)
                    {
                        _depositSlipARReceipts.CollectionChanged -= FixupDepositSlipARReceipts;
                    }
                    _depositSlipARReceipts = value;
                    if (_depositSlipARReceipts != null)
                    {
                        _depositSlipARReceipts.CollectionChanged += FixupDepositSlipARReceipts;
                    }
                    OnNavigationPropertyChanged("DepositSlipARReceipts");
                }
            }
        }
        private TrackableCollection<DepositSlipARReceipt> _depositSlipARReceipts;


        /// <summary>
        /// There are no comments for DepositSlipInactiveARReceipts in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(DepositSlipInactiveARReceipt), Ruleset="Graph")]
        public TrackableCollection<DepositSlipInactiveARReceipt> DepositSlipInactiveARReceipts
        {
            get
            {
                if (_depositSlipInactiveARReceipts == null)
                {
                    _depositSlipInactiveARReceipts = new TrackableCollection<DepositSlipInactiveARReceipt>();
                    _depositSlipInactiveARReceipts.CollectionChanged += FixupDepositSlipInactiveARReceipts;
                }
                return _depositSlipInactiveARReceipts;
            }
            set
            {
                if (!ReferenceEquals(_depositSlipInactiveARReceipts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_depositSlipInactiveARReceipts != null)
                    {
                        _depositSlipInactiveARReceipts.CollectionChanged -= FixupDepositSlipInactiveARReceipts;
                    }
                    _depositSlipInactiveARReceipts = value;
                    if (_depositSlipInactiveARReceipts != null)
                    {
                        _depositSlipInactiveARReceipts.CollectionChanged += FixupDepositSlipInactiveARReceipts;
                    }
                    OnNavigationPropertyChanged("DepositSlipInactiveARReceipts");
                }
            }
        }
        private TrackableCollection<DepositSlipInactiveARReceipt> _depositSlipInactiveARReceipts;


        /// <summary>
        /// There are no comments for AccountingTransaction in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public AccountingTransaction AccountingTransaction
        {
            get
            {
                return _accountingTransaction;
            }
            set
            {
                if (!ReferenceEquals(_accountingTransaction, value))
                {
                    var previousValue = _accountingTransaction;
                    _accountingTransaction = value;
                    FixupAccountingTransaction(previousValue);
                    OnNavigationPropertyChanged("AccountingTransaction");
                }
            }
        }
        private AccountingTransaction _accountingTransaction;

        #endregion

        #region INotifyPropertyChanged
    
        /// <summary>
        /// This event is raised when a property has been added or modified.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// This method raises the property changed event.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != Core.Poco.ObjectState.Added &&
                ChangeTracker.State != Core.Poco.ObjectState.Deleted)
            {
                ChangeTracker.State = Core.Poco.ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This method raises the property changed event for navigation properties.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName) 
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
    
        /// <summary>
        /// Gets or sets the change tracking information for an instance of an entity.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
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
                if(_changeTracker != null)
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
        private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
    
        #region IsDeserializing
    
        /// <summary>
        /// Returns true if the POCO entity is currently being deserialized from a data source.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region IsSerializing
    
        /// <summary>
        /// Returns true if the POCO entity is currently being serialized from a data source.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion
    
        /// <summary>
        /// Sets all navigation properties that are not part of the key to null for the purpose of cleaning up the object prior to Delete.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            PaymentMode = null;
            ARAccountingSetup = null;
            TransactionLines.Clear();
            Currency = null;
            Customer = null;
            Activity = null;
            Sale = null;
            DepositSlipARReceipts.Clear();
            DepositSlipInactiveARReceipts.Clear();
            AccountingTransaction = null;
        }
    
        #endregion
    
        #region Association Fixup
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPaymentMode(PaymentMode previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (PaymentMode != null)
            {
                PaymentModeId = PaymentMode.Id;
            }
            else
            {
                PaymentModeId = default(Guid);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PaymentMode")
                    && (ChangeTracker.OriginalValues["PaymentMode"] == PaymentMode))
                {
                    ChangeTracker.OriginalValues.Remove("PaymentMode");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PaymentMode", previousValue);
                }
                if (PaymentMode != null)
                {
                    if (!PaymentMode.ChangeTracker.ChangeTrackingEnabled)
                    {
                        PaymentMode.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ARAccountingSetup != null)
            {
                ARAccountingSetupId = ARAccountingSetup.Id;
            }
            else
            {
                ARAccountingSetupId = default(Guid);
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
                if (ARAccountingSetup != null)
                {
                    if (!ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ARAccountingSetup.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupCurrency(Currency previousValue)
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
                CurrencyId = default(Guid);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency")
                    && (ChangeTracker.OriginalValues["Currency"] == Currency))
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
                        Currency.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupCustomer(Customer previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (Customer != null)
            {
                CustomerId = Customer.Id;
            }
            else
            {
                CustomerId = default(Guid);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Customer")
                    && (ChangeTracker.OriginalValues["Customer"] == Customer))
                {
                    ChangeTracker.OriginalValues.Remove("Customer");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Customer", previousValue);
                }
                if (Customer != null)
                {
                    if (!Customer.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Customer.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
                ActivityId = default(Guid);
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
                if (Activity != null)
                {
                    if (!Activity.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Activity.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSale(Sale previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (Sale != null)
            {
                SaleId = Sale.Id;
            }
            else if (!skipKeys)
            {
                SaleId = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sale")
                    && (ChangeTracker.OriginalValues["Sale"] == Sale))
                {
                    ChangeTracker.OriginalValues.Remove("Sale");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sale", previousValue);
                }
                if (Sale != null)
                {
                    if (!Sale.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Sale.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupAccountingTransaction(AccountingTransaction previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (AccountingTransaction != null)
            {
                AccountingTransactionId = AccountingTransaction.Id;
            }
            else if (!skipKeys)
            {
                AccountingTransactionId = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AccountingTransaction")
                    && (ChangeTracker.OriginalValues["AccountingTransaction"] == AccountingTransaction))
                {
                    ChangeTracker.OriginalValues.Remove("AccountingTransaction");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransaction", previousValue);
                }
                if (AccountingTransaction != null)
                {
                    if (!AccountingTransaction.ChangeTracker.ChangeTrackingEnabled)
                    {
                        AccountingTransaction.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
                    item.ARReceipt = this;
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
                    if (ReferenceEquals(item.ARReceipt, this))
                    {
                        item.ARReceipt = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupDepositSlipARReceipts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (DepositSlipARReceipt item in e.NewItems)
                {
                    item.ARReceipt = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipARReceipts", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (DepositSlipARReceipt item in e.OldItems)
                {
                    if (ReferenceEquals(item.ARReceipt, this))
                    {
                        item.ARReceipt = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipARReceipts", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupDepositSlipInactiveARReceipts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (DepositSlipInactiveARReceipt item in e.NewItems)
                {
                    item.ARReceipt = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipInactiveARReceipts", item);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (DepositSlipInactiveARReceipt item in e.OldItems)
                {
                    if (ReferenceEquals(item.ARReceipt, this))
                    {
                        item.ARReceipt = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipInactiveARReceipts", item);
                    }
                }
            }
        }

        #endregion
    
        #region Validation
    
    
        /// <summary>
        /// Invokes the Enterprise Validation Block to validate the instance.
        /// </summary>
        /// <returns>Collection of validation results.</returns>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<ARReceipt>(this, (Type[])null, IPocoExtension.GetAllRulesets<ARReceipt>(this));
        }
        #endregion

        #region Set up
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "Search/ARReceipt";
            }
        }

        public void OnConstruct()
        {
            SaleStatus = Metrics.SaleStatusType.ForReceipt;
        }

        public Core.Poco.SysEnumPair DisplaySaleStatus
        {
            get
            {
                return Metrics.SaleStatusType.Items.FirstOrDefault((v) => v.WorkingValue == SaleStatus);
            }
        }

        public Core.Poco.SysEnumPair DisplayReceiptType
        {
            get
            {
                return Metrics.ARReceiptType.Items.FirstOrDefault((v) => v.WorkingValue == ReceiptType);
            }
        }

        public Core.Poco.SysEnumPair DisplayTransactionStatus
        {
            get
            {
                return Metrics.ARTransactionStatus.Items.FirstOrDefault((v) => v.WorkingValue == TransactionStatus);
            }
        }
   
        public Core.Poco.SysEnumPair DisplayLedger
        {
            get
            {
                return Metrics.Ledger.Items.FirstOrDefault((v) => v.WorkingValue == Ledger);
            }
        }
    
        public Core.Poco.SysEnumPair DisplayModule
        {
            get
            {
                return Metrics.Module.Items.FirstOrDefault((v) => v.WorkingValue == Module);
            }
        }
        #endregion
	}
}
