using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Galvitix.PocoContext.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(TransactionLine))]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(Cheque))]
    [KnownType(typeof(AccountingBatch))]
    [KnownType(typeof(AccountingTransaction))]
    [KnownType(typeof(Account))]
    [KnownType(typeof(Period))]
    [UpdateType(typeof(Contact))]
    [UpdateType(typeof(Phone))]
    [UpdateType(typeof(Address))]
    [UpdateType(typeof(TransactionLine))]
    public class AccountingTransaction : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region fields

        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private Guid? _periodId;
        private string _transactionStatus;
        private string _type;
        private long? _number;
        private Guid? _bankAccountId;
        private DateTime _date;
        private bool _hasGLImpact;
        private bool _isCommitedToGL;
        private Guid _currencyId;
        private string _description;
        private string _ledger;
        private string _module;
        private string _reference;
        private decimal _amount;
        private decimal _baseCurrencyAmount;
        private double _exchangeRate;
        private bool _isExchangeRateManual;
        private int? _batchSequence;
        private DateTime? _batchLastTransfertDate;
        private Guid? _accountingBatchId;
        private Guid? _chequeId;
        private string _checkPrintType;
        private string _checkRemarks;
        private DateTime? _lastPrintDate;
        private Guid? _contactId;
        private Guid? _historizedTransactionId;
        private Guid? _correctedTransactionId;
        private Account _bankAccount;
        private Period _period;
        private Currency _currency;
        private TrackableCollection<TransactionLine> _transactionLines;
        private AccountingBatch _accountingBatch;
        private Cheque _cheque;
        private Contact _contact;
        private AccountingTransaction _historizedTransaction;
        private AccountingTransaction _correctedTransaction;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        private bool _isSerializing;

        #endregion fields

        #region constructor

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public AccountingTransaction()
        {
            _id = Guid.NewGuid();
            System.Reflection.MethodInfo initializer = GetType().GetMethod("INITIALIZER_METHOD_NAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #endregion constructor

        #region primitive properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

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

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The key property Id cannot be changed while the object is tracked, unless it is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(TimeStamp), _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged(nameof(TimeStamp));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? PeriodId
        {
            get { return _periodId; }
            set
            {
                if (_periodId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(PeriodId), _periodId);
                    if (!IsDeserializing && Period != null && Period.Id != value)
                    {
                        Period = null;
                    }
                    _periodId = value;
                    OnPropertyChanged(nameof(PeriodId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingTransactionTransactionStatusLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAccountingTransactionTransactionStatusLength_", MessageTemplateResourceType = typeof(Resources))]
        public string TransactionStatus
        {
            get { return _transactionStatus; }
            set
            {
                if (_transactionStatus != value)
                {
                    _transactionStatus = value;
                    OnPropertyChanged(nameof(TransactionStatus));
                }
            }
        }

        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingTransactionTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAccountingTransactionTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(long), "1", RangeBoundaryType.Inclusive, "9999999999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAccountingTransactionNumberOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public long? Number
        {
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged(nameof(Number));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid? BankAccountId
        {
            get { return _bankAccountId; }
            set
            {
                if (_bankAccountId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(BankAccountId), _bankAccountId);
                    if (!IsDeserializing && BankAccount != null && BankAccount.Id != value)
                    {
                        BankAccount = null;
                    }
                    _bankAccountId = value;
                    OnPropertyChanged(nameof(BankAccountId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DateTime Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged(nameof(Date));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                    OnPropertyChanged(nameof(HasGLImpact));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsCommitedToGL
        {
            get { return _isCommitedToGL; }
            set
            {
                if (_isCommitedToGL != value)
                {
                    _isCommitedToGL = value;
                    OnPropertyChanged(nameof(IsCommitedToGL));
                }
            }
        }

        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid CurrencyId
        {
            get { return _currencyId; }
            set
            {
                if (_currencyId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(CurrencyId), _currencyId);
                    if (!IsDeserializing && Currency != null && Currency.Id != value)
                    {
                        Currency = null;
                    }
                    _currencyId = value;
                    OnPropertyChanged(nameof(CurrencyId));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingTransactionDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingTransactionLedgerLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAccountingTransactionLedgerLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Ledger
        {
            get { return _ledger; }
            set
            {
                if (_ledger != value)
                {
                    _ledger = value;
                    OnPropertyChanged(nameof(Ledger));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAccountingTransactionModuleLength_", MessageTemplateResourceType = typeof(Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingTransactionModuleLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Module
        {
            get { return _module; }
            set
            {
                if (_module != value)
                {
                    _module = value;
                    OnPropertyChanged(nameof(Module));
                }
            }
        }

        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingTransactionReferenceLength__", MessageTemplateResourceType = typeof(Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (_reference != value)
                {
                    _reference = value;
                    OnPropertyChanged(nameof(Reference));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged(nameof(Amount));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal BaseCurrencyAmount
        {
            get { return _baseCurrencyAmount; }
            set
            {
                if (_baseCurrencyAmount != value)
                {
                    _baseCurrencyAmount = value;
                    OnPropertyChanged(nameof(BaseCurrencyAmount));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public double ExchangeRate
        {
            get { return _exchangeRate; }
            set
            {
                if (_exchangeRate != value)
                {
                    _exchangeRate = value;
                    OnPropertyChanged(nameof(ExchangeRate));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsExchangeRateManual
        {
            get { return _isExchangeRateManual; }
            set
            {
                if (_isExchangeRateManual != value)
                {
                    _isExchangeRateManual = value;
                    OnPropertyChanged(nameof(IsExchangeRateManual));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int? BatchSequence
        {
            get { return _batchSequence; }
            set
            {
                if (_batchSequence != value)
                {
                    _batchSequence = value;
                    OnPropertyChanged(nameof(BatchSequence));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DateTime? BatchLastTransfertDate
        {
            get { return _batchLastTransfertDate; }
            set
            {
                if (_batchLastTransfertDate != value)
                {
                    _batchLastTransfertDate = value;
                    OnPropertyChanged(nameof(BatchLastTransfertDate));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? AccountingBatchId
        {
            get { return _accountingBatchId; }
            set
            {
                if (_accountingBatchId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(AccountingBatchId), _accountingBatchId);
                    if (!IsDeserializing && AccountingBatch != null && AccountingBatch.Id != value)
                    {
                        AccountingBatch = null;
                    }
                    _accountingBatchId = value;
                    OnPropertyChanged(nameof(AccountingBatchId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid? ChequeId
        {
            get { return _chequeId; }
            set
            {
                if (_chequeId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(ChequeId), _chequeId);
                    if (!IsDeserializing && Cheque != null && Cheque.Id != value)
                    {
                        Cheque = null;
                    }
                    _chequeId = value;
                    OnPropertyChanged(nameof(ChequeId));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 64, MessageTemplateResourceName = "ErrorAccountingTransactionCheckPrintTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string CheckPrintType
        {
            get { return _checkPrintType; }
            set
            {
                if (_checkPrintType != value)
                {
                    _checkPrintType = value;
                    OnPropertyChanged(nameof(CheckPrintType));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingTransactionCheckRemarksLength_", MessageTemplateResourceType = typeof(Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        public string CheckRemarks
        {
            get { return _checkRemarks; }
            set
            {
                if (_checkRemarks != value)
                {
                    _checkRemarks = value;
                    OnPropertyChanged(nameof(CheckRemarks));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public DateTime? LastPrintDate
        {
            get { return _lastPrintDate; }
            set
            {
                if (_lastPrintDate != value)
                {
                    _lastPrintDate = value;
                    OnPropertyChanged(nameof(LastPrintDate));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid? ContactId
        {
            get { return _contactId; }
            set
            {
                if (_contactId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(ContactId), _contactId);
                    if (!IsDeserializing && Contact != null && Contact.Id != value)
                    {
                        Contact = null;
                    }
                    _contactId = value;
                    OnPropertyChanged(nameof(ContactId));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? HistorizedTransactionId
        {
            get { return _historizedTransactionId; }
            set
            {
                if (_historizedTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(HistorizedTransactionId), _historizedTransactionId);
                    if (!IsDeserializing && HistorizedTransaction != null && HistorizedTransaction.Id != value)
                    {
                        HistorizedTransaction = null;
                    }
                    _historizedTransactionId = value;
                    OnPropertyChanged(nameof(HistorizedTransactionId));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? CorrectedTransactionId
        {
            get { return _correctedTransactionId; }
            set
            {
                if (_correctedTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(CorrectedTransactionId), _correctedTransactionId);
                    if (!IsDeserializing && CorrectedTransaction != null && CorrectedTransaction.Id != value)
                    {
                        CorrectedTransaction = null;
                    }
                    _correctedTransactionId = value;
                    OnPropertyChanged(nameof(CorrectedTransactionId));
                }
            }
        }

        #endregion primitive properties

        #region navigation properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Account BankAccount
        {
            get { return _bankAccount; }
            set
            {
                if (!ReferenceEquals(_bankAccount, value))
                {
                    Account previousValue = _bankAccount;
                    _bankAccount = value;
                    FixupBankAccount(previousValue);
                    OnNavigationPropertyChanged(nameof(BankAccount));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Period Period
        {
            get { return _period; }
            set
            {
                if (!ReferenceEquals(_period, value))
                {
                    Period previousValue = _period;
                    _period = value;
                    FixupPeriod(previousValue);
                    OnNavigationPropertyChanged(nameof(Period));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Currency Currency
        {
            get { return _currency; }
            set
            {
                if (!ReferenceEquals(_currency, value))
                {
                    Currency previousValue = _currency;
                    _currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged(nameof(Currency));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(TransactionLine), Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
                        throw new InvalidOperationException("The TransactionLines collection cannot be replaced while change tracking is enabled.");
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
                    OnNavigationPropertyChanged(nameof(TransactionLines));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public AccountingBatch AccountingBatch
        {
            get { return _accountingBatch; }
            set
            {
                if (!ReferenceEquals(_accountingBatch, value))
                {
                    AccountingBatch previousValue = _accountingBatch;
                    _accountingBatch = value;
                    FixupAccountingBatch(previousValue);
                    OnNavigationPropertyChanged(nameof(AccountingBatch));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Cheque Cheque
        {
            get { return _cheque; }
            set
            {
                if (!ReferenceEquals(_cheque, value))
                {
                    Cheque previousValue = _cheque;
                    _cheque = value;
                    FixupCheque(previousValue);
                    OnNavigationPropertyChanged(nameof(Cheque));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Contact Contact
        {
            get { return _contact; }
            set
            {
                if (!ReferenceEquals(_contact, value))
                {
                    Contact previousValue = _contact;
                    _contact = value;
                    FixupContact(previousValue);
                    OnNavigationPropertyChanged(nameof(Contact));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public AccountingTransaction HistorizedTransaction
        {
            get { return _historizedTransaction; }
            set
            {
                if (!ReferenceEquals(_historizedTransaction, value))
                {
                    AccountingTransaction previousValue = _historizedTransaction;
                    _historizedTransaction = value;
                    FixupHistorizedTransaction(previousValue);
                    OnNavigationPropertyChanged(nameof(HistorizedTransaction));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public AccountingTransaction CorrectedTransaction
        {
            get { return _correctedTransaction; }
            set
            {
                if (!ReferenceEquals(_correctedTransaction, value))
                {
                    AccountingTransaction previousValue = _correctedTransaction;
                    _correctedTransaction = value;
                    FixupCorrectedTransaction(previousValue);
                    OnNavigationPropertyChanged(nameof(CorrectedTransaction));
                }
            }
        }

        #endregion navigation properties

        #region change tracking

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            BankAccount = null;
            Period = null;
            Currency = null;
            TransactionLines.Clear();
            AccountingBatch = null;
            Cheque = null;
            Contact = null;
            HistorizedTransaction = null;
            CorrectedTransaction = null;
        }

        #endregion change tracking

        #region association fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupBankAccount(Account previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (BankAccount != null)
            {
                BankAccountId = BankAccount.Id;
            }
            else if (!skipKeys)
            {
                BankAccountId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(BankAccount)) && ChangeTracker.OriginalValues[nameof(BankAccount)] == BankAccount)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(BankAccount));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(BankAccount), previousValue);
                }
                if (BankAccount != null && !BankAccount.ChangeTracker.ChangeTrackingEnabled)
                {
                    BankAccount.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupPeriod(Period previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Period != null)
            {
                PeriodId = Period.Id;
            }
            else if (!skipKeys)
            {
                PeriodId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Period)) && ChangeTracker.OriginalValues[nameof(Period)] == Period)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Period));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Period), previousValue);
                }
                if (Period != null && !Period.ChangeTracker.ChangeTrackingEnabled)
                {
                    Period.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                CurrencyId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Currency)) && ChangeTracker.OriginalValues[nameof(Currency)] == Currency)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Currency));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Currency), previousValue);
                }
                if (Currency != null && !Currency.ChangeTracker.ChangeTrackingEnabled)
                {
                    Currency.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupAccountingBatch(AccountingBatch previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.AccountingTransactions.Contains(this))
            {
                previousValue.AccountingTransactions.Remove(this);
            }
            if (AccountingBatch != null)
            {
                if (!AccountingBatch.AccountingTransactions.Contains(this))
                {
                    AccountingBatch.AccountingTransactions.Add(this);
                }
                AccountingBatchId = AccountingBatch.Id;
            }
            else if (!skipKeys)
            {
                AccountingBatchId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(AccountingBatch)) && ChangeTracker.OriginalValues[nameof(AccountingBatch)] == AccountingBatch)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(AccountingBatch));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(AccountingBatch), previousValue);
                }
                if (AccountingBatch != null && !AccountingBatch.ChangeTracker.ChangeTrackingEnabled)
                {
                    AccountingBatch.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCheque(Cheque previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Cheque != null)
            {
                ChequeId = Cheque.Id;
            }
            else if (!skipKeys)
            {
                ChequeId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Cheque)) && ChangeTracker.OriginalValues[nameof(Cheque)] == Cheque)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Cheque));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Cheque), previousValue);
                }
                if (Cheque != null && !Cheque.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cheque.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
            else if (!skipKeys)
            {
                ContactId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Contact)) && ChangeTracker.OriginalValues[nameof(Contact)] == Contact)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Contact));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Contact), previousValue);
                }
                if (Contact != null && !Contact.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contact.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupHistorizedTransaction(AccountingTransaction previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (HistorizedTransaction != null)
            {
                HistorizedTransactionId = HistorizedTransaction.Id;
            }
            else if (!skipKeys)
            {
                HistorizedTransactionId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(HistorizedTransaction)) && ChangeTracker.OriginalValues[nameof(HistorizedTransaction)] == HistorizedTransaction)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(HistorizedTransaction));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(HistorizedTransaction), previousValue);
                }
                if (HistorizedTransaction != null && !HistorizedTransaction.ChangeTracker.ChangeTrackingEnabled)
                {
                    HistorizedTransaction.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCorrectedTransaction(AccountingTransaction previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (CorrectedTransaction != null)
            {
                CorrectedTransactionId = CorrectedTransaction.Id;
            }
            else if (!skipKeys)
            {
                CorrectedTransactionId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(CorrectedTransaction)) && ChangeTracker.OriginalValues[nameof(CorrectedTransaction)] == CorrectedTransaction)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(CorrectedTransaction));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(CorrectedTransaction), previousValue);
                }
                if (CorrectedTransaction != null && !CorrectedTransaction.ChangeTracker.ChangeTrackingEnabled)
                {
                    CorrectedTransaction.StartTracking();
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
                    item.AccountingTransaction = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties(nameof(TransactionLines), item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (TransactionLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.AccountingTransaction, this))
                    {
                        item.AccountingTransaction = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties(nameof(TransactionLines), item);
                    }
                }
            }
        }

        #endregion association fixup

        #region validation and search

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<AccountingTransaction>(this, (System.Type[])null, IPocoExtension.GetAllRulesets<AccountingTransaction>(this));
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return "SEARCH_QUERY"; }
        }

        #endregion validation and search

        #region evolving flags properties

        public SysEnumPair DisplayTransactionStatus {
            get {
                return SysEnumBase<AccountingTransactionStatus>.Items.FirstOrDefault(e => e.WorkingValue == this.TransactionStatus);
            }
        }

        public SysEnumPair DisplayType {
            get {
                return SysEnumBase<AccountingTransactionType>.Items.FirstOrDefault(e => e.WorkingValue == this.Type);
            }
        }

        public SysEnumPair DisplayLedger {
            get {
                return SysEnumBase<Ledger>.Items.FirstOrDefault(e => e.WorkingValue == this.Ledger);
            }
        }

        public SysEnumPair DisplayModule {
            get {
                return SysEnumBase<Module>.Items.FirstOrDefault(e => e.WorkingValue == this.Module);
            }
        }

        #endregion evolving flags properties
    }
}
