/*
 * Models one transaction line as a serializable entity that tracks its own changes. It holds
 * scalar values such as Amount, Quantity, Sequence and AccountType, plus foreign-key Guids and
 * matching navigation references to eleven related entities. Each key setter drops a reference
 * whose Id no longer matches, and each reference setter runs a Fixup method that copies the Id
 * into the key, moves this line between the related objects' TransactionLines collections where
 * they exist, and records the old reference in the ObjectChangeTracker. Scalar changes go through
 * OnPropertyChanged, which updates the tracker state and raises PropertyChanged. Serialization
 * callbacks suspend fixups while members arrive and then switch tracking on, and a move to Deleted
 * clears every reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity. A line reached both
    /// directly and through a parent's TransactionLines collection is then written once, and a
    /// cycle such as line to AccountingTransaction and back to the line does not recurse. The
    /// KnownType list lets the serializer accept these related types inside the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Account))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(AccountingTransaction))]
    //ADO.NET navigation properties
    [KnownType(typeof(AREntry))]
    [KnownType(typeof(ARReceipt))]
    [KnownType(typeof(ARSettlement))]
    [KnownType(typeof(ReconciliationSession))]
    [KnownType(typeof(APEntry))]
    [KnownType(typeof(APPayment))]
    [KnownType(typeof(CashTransaction))]
    [KnownType(typeof(DepositSlip))]
    public class TransactionLine : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        /// <summary>
        /// Serialized as a field rather than through ExtendedColumns. Because default values are
        /// not emitted, a dictionary that was never touched (still null) is left out of the
        /// payload, comes back null, and is recreated by the getter on first read.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        private Guid _id;
        private long _timestamp;
        private Guid _activityId;
        private Guid _accountId;
        private decimal _amount;
        private double _quantity;
        private int _sequence;
        private string _description;
        /// <summary>
        /// For the nullable keys, null means the line is not attached to that entity. AccountId and
        /// ActivityId are plain Guids and fall back to Guid.Empty when their reference is cleared.
        /// </summary>
        private Guid? _accountingTransactionId;
        private Guid? _aREntryId;
        private Guid? _aRReceiptId;
        private Guid? _aRSettlementId;
        private string _accountType;
        private decimal _baseCurrencyAmount;
        private string _transactionOFXNumber;
        private Guid? _reconciliationSessionId;
        private Guid? _aPEntryId;
        private Guid? _aPPaymentId;
        private Guid? _cashTransactionId;
        private Guid? _depositSlipId;
        private Account _account;
        private Activity _activity;
        private AccountingTransaction _accountingTransaction;
        private AREntry _aREntry;
        private ARReceipt _aRReceipt;
        private ARSettlement _aRSettlement;
        private ReconciliationSession _reconciliationSession;
        private APEntry _aPEntry;
        private APPayment _aPPayment;
        private CashTransaction _cashTransaction;
        private DepositSlip _depositSlip;
        /// <summary>
        /// Created on demand by the ChangeTracker getter. Read it through that property so the
        /// ObjectStateChanging subscription is always in place.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Runs only for objects built in code. DataContractSerializer creates instances without
        /// calling a constructor, so a deserialized line keeps the Id from the payload (or
        /// Guid.Empty if none was sent) and never reaches the Initialize call.
        /// </summary>
        public TransactionLine()
        {
            // Assigned to the field, not the Id property, so no tracker is created, no state
            // changes and no PropertyChanged fires before anyone can subscribe.
            _id = Guid.NewGuid();
            // GetType() returns the runtime type, so a public instance Initialize declared on a
            // derived class is found as well. GetMethod with only a name throws
            // AmbiguousMatchException when several overloads match. Invoke with a null argument
            // list throws TargetParameterCountException if the method found expects parameters.
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            // When no such method exists, the constructor only leaves the fresh Id in place.
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        #region Primitive Properties

        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once tracking is on, the Id may change only while the object is in the Added
                    // state, and any other state throws. Before tracking is enabled, for example
                    // on a freshly constructed line, it can change freely. Unlike the foreign
                    // keys, no original value is recorded for Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The Id cannot be changed when the change tracker is enabled.");
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return _timestamp; }
            set
            {
                if (_timestamp != value)
                {
                    // TimeStamp is the only plain scalar whose old value is passed to
                    // RecordOriginalValue. Amount, Quantity, Sequence, Description, AccountType,
                    // BaseCurrencyAmount and TransactionOFXNumber only go through
                    // OnPropertyChanged.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timestamp);
                    _timestamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }


        /// <summary>
        /// This GuidValidator belongs to the Graph ruleset, so it takes part only when Validate
        /// runs with that ruleset included.
        /// </summary>
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid ActivityId
        {
            get { return _activityId; }
            set
            {
                if (_activityId != value)
                {
                    // The old key is recorded first, before the nested fixup below can change the
                    // field.
                    ChangeTracker.RecordOriginalValue("ActivityId", _activityId);
                    // While deserializing, the referenced object and this key are filled in
                    // independently. Comparing them then could drop a reference that is not yet
                    // complete, so the check is skipped.
                    if (!IsDeserializing)
                    {
                        if (Activity != null && Activity.Id != value)
                        {
                            // Trace for a new key K while Activity holds id A: setting Activity to
                            // null runs FixupActivity, which sets ActivityId to Guid.Empty through
                            // this same setter. That nested call records A, finds no reference
                            // left and raises a change. Control then returns here and the field
                            // becomes K. The line ends with ActivityId = K and no Activity, and
                            // RecordOriginalValue has been called twice with A.
                            Activity = null;
                        }
                    }
                    // Written after the reference check, so the Guid.Empty stored by the nested
                    // fixup is overwritten with the requested key.
                    _activityId = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }


        /// <summary>
        /// Follows the same sequence as ActivityId, applied to the Account reference.
        /// </summary>
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid AccountId
        {
            get { return _accountId; }
            set
            {
                if (_accountId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountId", _accountId);
                    if (!IsDeserializing)
                    {
                        if (Account != null && Account.Id != value)
                        {
                            Account = null;
                        }
                    }
                    _accountId = value;
                    OnPropertyChanged("AccountId");
                }
            }
        }


        /// <summary>
        /// Transaction amount in the currency of the account 
        /// limited to 999,999,999,999.999
        /// </summary>
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorTransactionLineAmountOutOfRange", Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                // The setter does not enforce the RangeValidator bounds. An out-of-range amount is
                // stored and is only reported when Validate runs.
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public double Quantity
        {
            get { return _quantity; }
            set
            {
                // A double NaN never equals itself. Assigning NaN when the field already holds NaN
                // therefore still raises a change and sets the tracker to Modified.
                if (_quantity != value)
                {
                    _quantity = value;
                    OnPropertyChanged("Quantity");
                }
            }
        }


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


        /// <summary>
        /// IgnoreNulls lets a null description pass; only a non-null string longer than 255
        /// characters fails.
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorTransactionLineDescriptionLength__")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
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


        [DataMember(EmitDefaultValue = false)]
        public Guid? AccountingTransactionId
        {
            get { return _accountingTransactionId; }
            set
            {
                if (_accountingTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransactionId", _accountingTransactionId);
                    if (!IsDeserializing)
                    {
                        // A Guid compared with a null key is always unequal, so assigning null
                        // while a transaction is attached clears the reference. The fixup then
                        // removes this line from that transaction's TransactionLines, nests a
                        // second null assignment here, and records the old reference. Finally this
                        // outer call stores null again.
                        if (AccountingTransaction != null && AccountingTransaction.Id != value)
                        {
                            AccountingTransaction = null;
                        }
                    }
                    _accountingTransactionId = value;
                    OnPropertyChanged("AccountingTransactionId");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? AREntryId
        {
            get { return _aREntryId; }
            set
            {
                if (_aREntryId != value)
                {
                    ChangeTracker.RecordOriginalValue("AREntryId", _aREntryId);
                    if (!IsDeserializing)
                    {
                        if (AREntry != null && AREntry.Id != value)
                        {
                            AREntry = null;
                        }
                    }
                    _aREntryId = value;
                    OnPropertyChanged("AREntryId");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? ARReceiptId
        {
            get { return _aRReceiptId; }
            set
            {
                if (_aRReceiptId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARReceiptId", _aRReceiptId);
                    if (!IsDeserializing)
                    {
                        if (ARReceipt != null && ARReceipt.Id != value)
                        {
                            ARReceipt = null;
                        }
                    }
                    _aRReceiptId = value;
                    OnPropertyChanged("ARReceiptId");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? ARSettlementId
        {
            get { return _aRSettlementId; }
            set
            {
                if (_aRSettlementId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARSettlementId", _aRSettlementId);
                    if (!IsDeserializing)
                    {
                        if (ARSettlement != null && ARSettlement.Id != value)
                        {
                            ARSettlement = null;
                        }
                    }
                    _aRSettlementId = value;
                    OnPropertyChanged("ARSettlementId");
                }
            }
        }


        /// <summary>
        /// Both validators share one message. NotNull rejects null and the 1 to 64 length rule
        /// rejects an empty string, so a valid line needs an account type of one to sixty-four
        /// characters.
        /// </summary>
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorTransactionLineAccountTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorTransactionLineAccountTypeLength_")]
        [DataMember(EmitDefaultValue = false)]
        public string AccountType
        {
            get { return _accountType; }
            set
            {
                if (_accountType != value)
                {
                    _accountType = value;
                    OnPropertyChanged("AccountType");
                }
            }
        }


        /// <summary>
        /// Computed on every read and not a data member, so it is never serialized and raises no
        /// PropertyChanged of its own when AccountType changes. It scans ControlAccountType.Items
        /// for the first entry whose WorkingValue equals AccountType and yields the default value
        /// when none matches.
        /// </summary>
        public SysEnumPair DisplayAccountType
        {
            get { return ControlAccountType.Items.FirstOrDefault(child => child.WorkingValue == AccountType); }
        }


        /// <summary>
        /// Operational currency amount
        /// limited to 999,999,999,999.999
        /// </summary>
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorTransactionLineCurrencyAmountOutOfRange", Tag = "")]
        [DataMember(EmitDefaultValue = false)]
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


        /// <summary>
        /// Optional like Description: null passes, and anything over 255 characters fails
        /// validation.
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorTransactionLineTransactionOFXNumberLength_")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string TransactionOFXNumber
        {
            get { return _transactionOFXNumber; }
            set
            {
                if (_transactionOFXNumber != value)
                {
                    _transactionOFXNumber = value;
                    OnPropertyChanged("TransactionOFXNumber");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? ReconciliationSessionId
        {
            get { return _reconciliationSessionId; }
            set
            {
                if (_reconciliationSessionId != value)
                {
                    ChangeTracker.RecordOriginalValue("ReconciliationSessionId", _reconciliationSessionId);
                    if (!IsDeserializing)
                    {
                        if (ReconciliationSession != null && ReconciliationSession.Id != value)
                        {
                            ReconciliationSession = null;
                        }
                    }
                    _reconciliationSessionId = value;
                    OnPropertyChanged("ReconciliationSessionId");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? APEntryId
        {
            get { return _aPEntryId; }
            set
            {
                if (_aPEntryId != value)
                {
                    ChangeTracker.RecordOriginalValue("APEntryId", _aPEntryId);
                    if (!IsDeserializing)
                    {
                        if (APEntry != null && APEntry.Id != value)
                        {
                            APEntry = null;
                        }
                    }
                    _aPEntryId = value;
                    OnPropertyChanged("APEntryId");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? APPaymentId
        {
            get { return _aPPaymentId; }
            set
            {
                if (_aPPaymentId != value)
                {
                    ChangeTracker.RecordOriginalValue("APPaymentId", _aPPaymentId);
                    if (!IsDeserializing)
                    {
                        if (APPayment != null && APPayment.Id != value)
                        {
                            APPayment = null;
                        }
                    }
                    _aPPaymentId = value;
                    OnPropertyChanged("APPaymentId");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? CashTransactionId
        {
            get { return _cashTransactionId; }
            set
            {
                if (_cashTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue("CashTransactionId", _cashTransactionId);
                    if (!IsDeserializing)
                    {
                        if (CashTransaction != null && CashTransaction.Id != value)
                        {
                            CashTransaction = null;
                        }
                    }
                    _cashTransactionId = value;
                    OnPropertyChanged("CashTransactionId");
                }
            }
        }


        [DataMember(EmitDefaultValue = false)]
        public Guid? DepositSlipId
        {
            get { return _depositSlipId; }
            set
            {
                if (_depositSlipId != value)
                {
                    ChangeTracker.RecordOriginalValue("DepositSlipId", _depositSlipId);
                    if (!IsDeserializing)
                    {
                        if (DepositSlip != null && DepositSlip.Id != value)
                        {
                            DepositSlip = null;
                        }
                    }
                    _depositSlipId = value;
                    OnPropertyChanged("DepositSlipId");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        public Account Account
        {
            get { return _account; }
            set
            {
                // ReferenceEquals means reassigning the same instance does nothing. A different
                // instance with the same Id still counts as a change and runs the fixup.
                if (!ReferenceEquals(_account, value))
                {
                    // The old reference is kept so the fixup can record it as the original value.
                    var previousValue = _account;
                    // Set before the fixup, because the fixup reads the new value back through the
                    // Account getter.
                    _account = value;
                    FixupAccount(previousValue);
                    // Raised after the fixup, so a handler already sees the updated AccountId.
                    OnNavigationPropertyChanged("Account");
                }
            }
        }
    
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
    
        [DataMember(EmitDefaultValue = false)]
        public AccountingTransaction AccountingTransaction
        {
            get { return _accountingTransaction; }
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
    
        #region ADO.NET Buddies navigation properties
        /// <summary>
        /// The eight setters in this region follow the Account pattern. Like AccountingTransaction,
        /// their fixups also add this line to, or remove it from, the related object's
        /// TransactionLines collection.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public AREntry AREntry
        {
            get { return _aREntry; }
            set
            {
                if (!ReferenceEquals(_aREntry, value))
                {
                    var previousValue = _aREntry;
                    _aREntry = value;
                    FixupAREntry(previousValue);
                    OnNavigationPropertyChanged("AREntry");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        public ARReceipt ARReceipt
        {
            get { return _aRReceipt; }
            set
            {
                if (!ReferenceEquals(_aRReceipt, value))
                {
                    var previousValue = _aRReceipt;
                    _aRReceipt = value;
                    FixupARReceipt(previousValue);
                    OnNavigationPropertyChanged("ARReceipt");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        public ARSettlement ARSettlement
        {
            get { return _aRSettlement; }
            set
            {
                if (!ReferenceEquals(_aRSettlement, value))
                {
                    var previousValue = _aRSettlement;
                    _aRSettlement = value;
                    FixupARSettlement(previousValue);
                    OnNavigationPropertyChanged("ARSettlement");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        public ReconciliationSession ReconciliationSession
        {
            get { return _reconciliationSession; }
            set
            {
                if (!ReferenceEquals(_reconciliationSession, value))
                {
                    var previousValue = _reconciliationSession;
                    _reconciliationSession = value;
                    FixupReconciliationSession(previousValue);
                    OnNavigationPropertyChanged("ReconciliationSession");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        public APEntry APEntry
        {
            get { return _aPEntry; }
            set
            {
                if (!ReferenceEquals(_aPEntry, value))
                {
                    var previousValue = _aPEntry;
                    _aPEntry = value;
                    FixupAPEntry(previousValue);
                    OnNavigationPropertyChanged("APEntry");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        public APPayment APPayment
        {
            get { return _aPPayment; }
            set
            {
                if (!ReferenceEquals(_aPPayment, value))
                {
                    var previousValue = _aPPayment;
                    _aPPayment = value;
                    FixupAPPayment(previousValue);
                    OnNavigationPropertyChanged("APPayment");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        public CashTransaction CashTransaction
        {
            get { return _cashTransaction; }
            set
            {
                if (!ReferenceEquals(_cashTransaction, value))
                {
                    var previousValue = _cashTransaction;
                    _cashTransaction = value;
                    FixupCashTransaction(previousValue);
                    OnNavigationPropertyChanged("CashTransaction");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        public DepositSlip DepositSlip
        {
            get { return _depositSlip; }
            set
            {
                if (!ReferenceEquals(_depositSlip, value))
                {
                    var previousValue = _depositSlip;
                    _depositSlip = value;
                    FixupDepositSlip(previousValue);
                    OnNavigationPropertyChanged("DepositSlip");
                }
            }
        }
        #endregion 
        #endregion

        #region ChangeTracking

        /// <summary>
        /// Property that returns the State of the object.
        /// </summary>
        public ObjectState State { get { return ChangeTracker.State; } }


        /// <summary>
        /// Order = 99 places Metadata after the members that have no explicit order, because
        /// DataContractSerializer writes unordered members first.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }

        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                // The dictionary is created on first read, so the property never returns null and
                // callers can add entries directly.
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                }
                return _extendedColumns;
            }
        }
        /// <summary>
        /// Fires when any properties on the object are changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any state other than Added or Deleted becomes Modified, so an Added line stays Added
            // and a Deleted line stays Deleted. The assignment happens whether or not
            // ChangeTrackingEnabled is true.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Navigation changes raise the event without touching State. Any state change comes from
        /// the key setter that the fixup calls, and only if the key actually differs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raised when any properties on the object are changed.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The event is implemented explicitly, so handlers can subscribe only through an
            // INotifyPropertyChanged reference. Both raise methods invoke the private backing
            // event.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;


        /// <summary>
        /// As a data member, the tracker travels with the object. DataContractSerializer assigns it
        /// through the setter, which attaches the state-change handler to the received tracker.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation also hooks HandleObjectStateChanging, so the tracker this object
                // creates reports Deleted transitions back to it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker first keeps a replaced tracker from still
                // clearing this object's references when its own state changes.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null leaves no handler attached, and the next read of ChangeTracker
                // builds a fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }


        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Each cleared reference runs its fixup. This removes the line from each parent
                // TransactionLines collection still linked, sets the nullable keys to null, and
                // sets AccountId and ActivityId to Guid.Empty.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// An indicator telling if this object is currently deserializing. Deserialization typically occurs during service method calls.
        /// </summary>
        protected bool IsDeserializing { get; private set; }


        /// <summary>
        /// Method setting the IsDeserializing property
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so the key setters and fixups see it for the whole
            // deserialization.
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after the object is deserialized. Used to start object tracking.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, so the tracking switch and any later edits take the normal fixup
            // path.
            IsDeserializing = false;
            // If the payload carried no tracker, reading ChangeTracker here creates one before
            // enabling it.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// An indicator telling if this object is currently serializing. Serialization typically occurs during service method calls.
        /// </summary>
        protected bool IsSerializing { get; private set; }
        
        /// <summary>
        /// Method setting the IsSerializing property
        /// </summary>
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        /// <summary>
        /// Called after the object is serialized.
        /// </summary>
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Method for clearing out navigation properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment runs the matching setter and fixup, exactly as if a caller had set
            // all eleven references to null one after another. References that are already null
            // are skipped by the ReferenceEquals check.
            Account = null;
            Activity = null;
            AccountingTransaction = null;
            AREntry = null;
            ARReceipt = null;
            ARSettlement = null;
            ReconciliationSession = null;
            APEntry = null;
            APPayment = null;
            CashTransaction = null;
            DepositSlip = null;
        }

        /// <summary>
        /// Account and Activity have a non-nullable key and no TransactionLines collection to
        /// update. Clearing the reference therefore resets the key to Guid.Empty instead of null,
        /// and no inverse collection is touched.
        /// </summary>
        private void FixupAccount(Account previousValue)
        {
            // During deserialization nothing is copied or recorded, so the key from the payload is
            // kept as it arrived.
            if (IsDeserializing)
            {
                return;
            }

            if (Account != null)
            {
                // Goes through the AccountId setter, which records the old key and raises a change
                // when the Id differs. The setter's mismatch check does nothing here, because
                // Account.Id now equals the value.
                AccountId = Account.Id;
            }
            else 
            {
                AccountId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Worked case: a tracked line moves from Account A to B, and RecordOriginalValue
                // is called with A. If that call stored A under the Account key, moving back to A
                // finds A there and removes the entry instead of recording B.
                if (ChangeTracker.OriginalValues.ContainsKey("Account")
                    && ChangeTracker.OriginalValues["Account"] == Account)
                {
                    ChangeTracker.OriginalValues.Remove("Account");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                if (Account != null)
                {
                    // A newly attached account that is not yet tracking is started, so edits to it
                    // are tracked too. This step runs only when this line itself is tracking.
                    if (!Account.ChangeTracker.ChangeTrackingEnabled)
                        Account.StartTracking();
                }
            }
        }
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
                if (ChangeTracker.OriginalValues.ContainsKey("Activity")
                    && ChangeTracker.OriginalValues["Activity"] == Activity)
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
                        Activity.StartTracking();
                }
            }
        }
        /// <summary>
        /// When skipKeys is true, AccountingTransactionId is left untouched on detach. The property
        /// setter calls this method with the default false.
        /// </summary>
        private void FixupAccountingTransaction(AccountingTransaction previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removing the line from the previous transaction first keeps it from staying listed
            // under a transaction it has left. The Contains check skips the removal when it is not
            // there.
            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (AccountingTransaction != null)
            {
                // The Contains check stops a duplicate entry when the collection already holds
                // this line.
                if (!AccountingTransaction.TransactionLines.Contains(this))
                {
                    AccountingTransaction.TransactionLines.Add(this);
                }
                // The key follows the reference: a transaction with Id X leaves
                // AccountingTransactionId equal to X.
                AccountingTransactionId = AccountingTransaction.Id;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, detaching always nulls the key. The nested key setter finds
                // no reference left, so it only records the old key and stores null.
                AccountingTransactionId = null;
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
                if (AccountingTransaction != null)
                {
                    if (!AccountingTransaction.ChangeTracker.ChangeTrackingEnabled)
                        AccountingTransaction.StartTracking();
                }
            }
        }
        /// <summary>
        /// Repeats the steps of FixupAccountingTransaction for AREntry and its TransactionLines
        /// collection. The fixups that follow repeat them again for their own reference and key.
        /// </summary>
        private void FixupAREntry(AREntry previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (AREntry != null)
            {
                if (!AREntry.TransactionLines.Contains(this))
                {
                    AREntry.TransactionLines.Add(this);
                }
                AREntryId = AREntry.Id;
            }
            else if (!skipKeys)
            {
                AREntryId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AREntry")
                    && ChangeTracker.OriginalValues["AREntry"] == AREntry)
                {
                    ChangeTracker.OriginalValues.Remove("AREntry");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AREntry", previousValue);
                }
                if (AREntry != null)
                {
                    if (!AREntry.ChangeTracker.ChangeTrackingEnabled)
                        AREntry.StartTracking();
                }
            }
        }
        private void FixupARReceipt(ARReceipt previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (ARReceipt != null)
            {
                if (!ARReceipt.TransactionLines.Contains(this))
                {
                    ARReceipt.TransactionLines.Add(this);
                }
                ARReceiptId = ARReceipt.Id;
            }
            else if (!skipKeys)
            {
                ARReceiptId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARReceipt")
                    && ChangeTracker.OriginalValues["ARReceipt"] == ARReceipt)
                {
                    ChangeTracker.OriginalValues.Remove("ARReceipt");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARReceipt", previousValue);
                }
                if (ARReceipt != null)
                {
                    if (!ARReceipt.ChangeTracker.ChangeTrackingEnabled)
                        ARReceipt.StartTracking();
                }
            }
        }
        private void FixupARSettlement(ARSettlement previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (ARSettlement != null)
            {
                if (!ARSettlement.TransactionLines.Contains(this))
                {
                    ARSettlement.TransactionLines.Add(this);
                }
                ARSettlementId = ARSettlement.Id;
            }
            else if (!skipKeys)
            {
                ARSettlementId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARSettlement")
                    && ChangeTracker.OriginalValues["ARSettlement"] == ARSettlement)
                {
                    ChangeTracker.OriginalValues.Remove("ARSettlement");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARSettlement", previousValue);
                }
                if (ARSettlement != null)
                {
                    if (!ARSettlement.ChangeTracker.ChangeTrackingEnabled)
                        ARSettlement.StartTracking();
                }
            }
        }
        private void FixupReconciliationSession(ReconciliationSession previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (ReconciliationSession != null)
            {
                if (!ReconciliationSession.TransactionLines.Contains(this))
                {
                    ReconciliationSession.TransactionLines.Add(this);
                }
                ReconciliationSessionId = ReconciliationSession.Id;
            }
            else if (!skipKeys)
            {
                ReconciliationSessionId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ReconciliationSession")
                    && ChangeTracker.OriginalValues["ReconciliationSession"] == ReconciliationSession)
                {
                    ChangeTracker.OriginalValues.Remove("ReconciliationSession");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ReconciliationSession", previousValue);
                }
                if (ReconciliationSession != null)
                {
                    if (!ReconciliationSession.ChangeTracker.ChangeTrackingEnabled)
                        ReconciliationSession.StartTracking();
                }
            }
        }
        private void FixupAPEntry(APEntry previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (APEntry != null)
            {
                if (!APEntry.TransactionLines.Contains(this))
                {
                    APEntry.TransactionLines.Add(this);
                }
                APEntryId = APEntry.Id;
            }
            else if (!skipKeys)
            {
                APEntryId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APEntry")
                    && ChangeTracker.OriginalValues["APEntry"] == APEntry)
                {
                    ChangeTracker.OriginalValues.Remove("APEntry");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APEntry", previousValue);
                }
                if (APEntry != null)
                {
                    if (!APEntry.ChangeTracker.ChangeTrackingEnabled)
                        APEntry.StartTracking();
                }
            }
        }
        private void FixupAPPayment(APPayment previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (APPayment != null)
            {
                if (!APPayment.TransactionLines.Contains(this))
                {
                    APPayment.TransactionLines.Add(this);
                }
                APPaymentId = APPayment.Id;
            }
            else if (!skipKeys)
            {
                APPaymentId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APPayment")
                    && ChangeTracker.OriginalValues["APPayment"] == APPayment)
                {
                    ChangeTracker.OriginalValues.Remove("APPayment");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APPayment", previousValue);
                }
                if (APPayment != null)
                {
                    if (!APPayment.ChangeTracker.ChangeTrackingEnabled)
                        APPayment.StartTracking();
                }
            }
        }
        private void FixupCashTransaction(CashTransaction previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (CashTransaction != null)
            {
                if (!CashTransaction.TransactionLines.Contains(this))
                {
                    CashTransaction.TransactionLines.Add(this);
                }
                CashTransactionId = CashTransaction.Id;
            }
            else if (!skipKeys)
            {
                CashTransactionId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CashTransaction")
                    && ChangeTracker.OriginalValues["CashTransaction"] == CashTransaction)
                {
                    ChangeTracker.OriginalValues.Remove("CashTransaction");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CashTransaction", previousValue);
                }
                if (CashTransaction != null)
                {
                    if (!CashTransaction.ChangeTracker.ChangeTrackingEnabled)
                        CashTransaction.StartTracking();
                }
            }
        }
        /// <summary>
        /// The last of the collection-maintaining fixups. ClearNavigationProperties reaches it
        /// through the DepositSlip setter when the line moves to Deleted.
        /// </summary>
        private void FixupDepositSlip(DepositSlip previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TransactionLines.Contains(this))
            {
                previousValue.TransactionLines.Remove(this);
            }

            if (DepositSlip != null)
            {
                if (!DepositSlip.TransactionLines.Contains(this))
                {
                    DepositSlip.TransactionLines.Add(this);
                }
                DepositSlipId = DepositSlip.Id;
            }
            else if (!skipKeys)
            {
                DepositSlipId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DepositSlip")
                    && ChangeTracker.OriginalValues["DepositSlip"] == DepositSlip)
                {
                    ChangeTracker.OriginalValues.Remove("DepositSlip");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DepositSlip", previousValue);
                }
                if (DepositSlip != null)
                {
                    if (!DepositSlip.ChangeTracker.ChangeTrackingEnabled)
                        DepositSlip.StartTracking();
                }
            }
        }

        #endregion


        #region Validation

        /// <summary>
        /// Performs validation of the TransactionLine object.
        /// </summary>
        /// <returns>
        /// Validation results containing the following information.
        /// 1. The Exception if validation failed.
        /// 2. All validation messages if validation failed.
        /// 3. Each object that failed and any children that failed (if using recursive validation).
        /// </returns>
        public ValidationResults Validate()
        {
            // Passes null as the first argument and the rulesets from GetAllRulesets. The
            // Graph-ruleset checks on ActivityId and AccountId run only if that list includes
            // Graph, while range, length and not-null attributes are checked under whatever
            // rulesets apply to them.
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion

        #region ISearchable Members

        public string SearchQuery
        {
            // The A join keeps rows whose CTRL_UCN is null, is greater than the line's UCN_NO, or
            // equals it with PRIMTRX at most LINE_NUM. R must match A on UCN_NO, PRIMTRX and
            // SUBTRX, with LINE_NUM 0.
            get
            {
                // For both the OBJET and PROJET values, the query takes the first non-blank of the
                // C column, then the A column, and finally the L column, where RTRIM makes
                // all-space strings count as blank. Worked case: C.JRN_OBJET is spaces and
                // A.TRX_OBJECT is 'X', so 'X' is compared with @objet. The same CASE is repeated
                // in both joins and both WHERE conditions, so a change to the precedence must be
                // made in all four.
                return @"SELECT L.LINE_NUM
FROM {3}PROUTCON AS C 
INNER JOIN {4}PROUTLIG AS L ON C.UCN_NO = L.UCN_NO
INNER JOIN {3}PRCPTBOD AS A ON L.UCN_NO = A.UCN_NO AND (A.CTRL_UCN IS NULL OR (A.CTRL_UCN > L.UCN_NO OR (A.CTRL_UCN = L.UCN_NO AND A.PRIMTRX <= L.LINE_NUM)))
INNER JOIN {3}PRCPTRCT AS R ON R.UCN_NO = A.UCN_NO AND R.PRIMTRX = A.PRIMTRX AND R.SUBTRX = A.SUBTRX AND R.LINE_NUM = 0
LEFT OUTER JOIN {0}OBJECT_ID1 AS O ON (CASE WHEN C.JRN_OBJET IS NOT NULL AND RTRIM(C.JRN_OBJET) <> '' THEN C.JRN_OBJET WHEN A.TRX_OBJECT IS NOT NULL AND RTRIM(A.TRX_OBJECT) <> '' THEN A.TRX_OBJECT ELSE L.JRN_OBJET END) = O.OBJECTID1
LEFT OUTER JOIN {0}OBJECT_ID2 AS P ON (CASE WHEN C.JRN_PROJET IS NOT NULL AND RTRIM(C.JRN_PROJET) <> '' THEN C.JRN_PROJET WHEN A.TRX_PROJECT IS NOT NULL AND RTRIM(A.TRX_PROJECT) <> '' THEN A.TRX_PROJECT ELSE L.JRN_PROJET END) = P.OBJECTID2
WHERE (CASE WHEN C.JRN_OBJET IS NOT NULL AND RTRIM(C.JRN_OBJET) <> '' THEN C.JRN_OBJET WHEN A.TRX_OBJECT IS NOT NULL AND RTRIM(A.TRX_OBJECT) <> '' THEN A.TRX_OBJECT ELSE L.JRN_OBJET END) = @objet
AND (CASE WHEN C.JRN_PROJET IS NOT NULL AND RTRIM(C.JRN_PROJET) <> '' THEN C.JRN_PROJET WHEN A.TRX_PROJECT IS NOT NULL AND RTRIM(A.TRX_PROJECT) <> '' THEN A.TRX_PROJECT ELSE L.JRN_PROJET END) = @projet";
            }
        }

        #endregion
    }
}
