/*
 * Models one deposit slip as a serializable object that tracks its own changes: scalar fields, two
 * optional references with matching id fields, and five child collections. Property setters go
 * through OnPropertyChanged, which moves the shared ObjectChangeTracker to Modified and raises
 * PropertyChanged. The Fixup methods keep ids, child back-references and the tracker's recorded
 * originals, additions and removals consistent whenever a reference or collection changes.
 * Deserialization callbacks suspend every fixup until the serializer has filled the object, then
 * switch tracking on. Validate evaluates the validation attributes on the properties, and
 * SearchQuery supplies a lookup by key.
 */
namespace WELMEVEX.Galvitix.PocoContext {
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// KnownType entries let the data contract serializer resolve the related entity types it meets
    /// in the graph. IsReference=true writes each object once and refers to it afterwards, which
    /// matters here because every child item points back to this slip through its DepositSlip
    /// property, forming a cycle.
    /// </summary>
    [KnownType(typeof(DepositSlipSaleReceipt)), KnownType(typeof(ARAccountingSetup)), KnownType(typeof(TransactionLine)), DataContract(IsReference=true), KnownType(typeof(DepositSlipARReceipt)), KnownType(typeof(DepositSlipBillDetail)), KnownType(typeof(DepositSlipExternalReceipt)), UpdateType(typeof(TransactionLine)), UpdateType(typeof(DepositSlipExternalReceipt)), KnownType(typeof(Account)), UpdateType(typeof(DepositSlipSaleReceipt)), UpdateType(typeof(DepositSlipARReceipt)), UpdateType(typeof(DepositSlipBillDetail))]
    public class DepositSlip : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        /// <summary>
        /// Holds the value exposed by Metadata; setting it records nothing in the tracker and
        /// raises no notification.
        /// </summary>
        private PocoMetadata __Metadata;
        /// <summary>
        /// Serialized directly as a field; with EmitDefaultValue false a dictionary that was never
        /// requested stays null and is left out of the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        /// <summary>
        /// The key. The constructor assigns a fresh Guid, so a new slip already has a non-empty Id
        /// before any caller sets one.
        /// </summary>
        private Guid _Id;
        private long _TimeStamp;
        private string _Number;
        private DateTime _Date;
        private double _ExchangeRate;
        private Nullable<Guid> _BankAccountId;
        private decimal _Total;
        private decimal _ChangeAmount;
        private Nullable<Guid> _ARAccountingSetupId;
        private bool _IsPaymentIncluded;
        private bool _IsDepositIncluded;
        private bool _IsReimbursementIncluded;
        private Nullable<DateTime> _StartDate;
        private Nullable<DateTime> _EndDate;
        private string _DepositSlipState;
        private decimal _TotalDeposit;
        private decimal _DiffAmount;
        /// <summary>
        /// Each child collection starts null and is created on first read by its property getter,
        /// which also attaches the matching Fixup handler.
        /// </summary>
        private TrackableCollection<DepositSlipARReceipt> _DepositSlipARReceipts;
        private TrackableCollection<DepositSlipBillDetail> _DepositSlipBillDetails;
        private Account _BankAccount;
        private TrackableCollection<DepositSlipSaleReceipt> _DepositSlipSaleReceipts;
        private ARAccountingSetup _ARAccountingSetup;
        private TrackableCollection<TransactionLine> _TransactionLines;
        private TrackableCollection<DepositSlipExternalReceipt> _DepositSlipExternalReceipts;

        /// <summary>
        /// Backing delegate for the explicitly implemented INotifyPropertyChanged.PropertyChanged
        /// event; both notification helpers invoke it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created lazily by ChangeTracker; all state, original-value and collection-change
        /// bookkeeping for this slip goes through it.
        /// </summary>
        private ObjectChangeTracker _ObjectChangeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every Fixup method
        /// and both id setters check it so they do not rewrite partly loaded data.
        /// </summary>
        private bool _isDeserializing;
        /// <summary>
        /// Set by OnSerializingMethod and reset by OnSerializedMethod.
        /// </summary>
        private bool _isSerializing;

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DepositSlip() {
            // Assigned to the field, not the Id property, so no notification fires and the tracker
            // is not created during construction.
            this._Id = System.Guid.NewGuid();
            // Looks up a public instance method named Init on the runtime type, which may be a
            // subclass, and calls it with no arguments if it exists; its return value is
            // discarded. When no such method exists, construction ends here.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod("Init", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (methodInfo != null) {
                object runResult = methodInfo.Invoke(this, null);
            }
        }

        /// <summary>
        /// Reads the tracker's state. Reading it creates the tracker if none exists yet, so this
        /// never reads from a null tracker.
        /// </summary>
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }

        /// <summary>
        /// Order=99 makes the serializer write Metadata after the members that have no explicit
        /// order.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata {
            get {
                return this.__Metadata;
            }
            set {
                this.__Metadata = value;
            }
        }

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns {
            get {
                // Created on first access so callers can add entries without a null check. Once
                // read, even an empty dictionary is non-null and is then serialized.
                if (this.extendedColumns == null) {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }

        #region Primitive Properties
        
        /// <summary>
        /// Key property. Unlike TimeStamp and the two id properties, changing it records no
        /// original value.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id {
            get {
                return _Id;
            }
            set {
                if (this._Id != value) {
                    // A key change is refused only while tracking is on and the slip is not in the
                    // Added state. An untracked slip or a newly added one may take any Id, while a
                    // tracked slip in the Modified state throws here.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        if (ChangeTracker.State != ObjectState.Added) {
                            throw new InvalidOperationException("The property: \'Id\' is part of the object\'s key and cannot be changed.  Changes to key properties can only be made when the object is not being change tracked or when the object is being added (ObjectState != Added)");
                        }
                    }
                    // Stored before notifying, so PropertyChanged handlers already read the new
                    // Id.
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp {
            get {
                return _TimeStamp;
            }
            set {
                if (this._TimeStamp != value) {
                    // The old value is recorded before it is overwritten, so the tracker can
                    // report what TimeStamp held before the change.
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// Both validators share one message. Number must be non-null and 1 to 255 characters long,
        /// so an empty string fails the length rule.
        /// </summary>
        [NotNullValidator(MessageTemplateResourceName="ErrorDepositSlipNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorDepositSlipNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public string Number {
            get {
                return _Number;
            }
            set {
                // String inequality compares by value, so assigning an equal string is a no-op and
                // does not mark the slip Modified.
                if (this._Number != value) {
                    this._Number = value;
                    this.OnPropertyChanged("Number");
                }
            }
        }

        /// <summary>
        /// Plain scalar setters like this one skip RecordOriginalValue; only TimeStamp and the two
        /// id properties keep their prior values in the tracker. All of them still mark the slip
        /// Modified through OnPropertyChanged.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DateTime Date {
            get {
                return _Date;
            }
            set {
                if (this._Date != value) {
                    this._Date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// Only the lower bound is enforced: 0 is inclusive and the upper bound is set to Ignore. A
        /// rate of 0 passes, -0.5 fails, and a value above 999999999999 still passes.
        /// </summary>
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceName="PositiveRange0To999999999999Message", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public double ExchangeRate {
            get {
                return _ExchangeRate;
            }
            set {
                if (this._ExchangeRate != value) {
                    this._ExchangeRate = value;
                    this.OnPropertyChanged("ExchangeRate");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<Guid> BankAccountId {
            get {
                return _BankAccountId;
            }
            set {
                if (this._BankAccountId != value) {
                    // The previous id is recorded first, before the reference clearing below can
                    // reassign this same property.
                    this.ChangeTracker.RecordOriginalValue("BankAccountId", this._BankAccountId);
                    // Skipped during deserialization, because the reference and its id may arrive
                    // in either order and must not undo each other.
                    if (!IsDeserializing) {
                        // A loaded BankAccount whose Id no longer matches is dropped. Trace,
                        // starting from id Y with account Y and setting X: the account is nulled,
                        // FixupBankAccount sets BankAccountId to null through this setter, and on
                        // return the outer call stores X. The result is BankAccountId X and
                        // BankAccount null, with PropertyChanged raised first for null and then
                        // for X.
                        if (this.BankAccount != null && this.BankAccount.Id != value) {
                            this.BankAccount = null;
                        }
                    }
                    this._BankAccountId = value;
                    this.OnPropertyChanged("BankAccountId");
                }
            }
        }

        /// <summary>
        /// There is no validator on Total, so any decimal is accepted, including a negative one,
        /// unlike ChangeAmount.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal Total {
            get {
                return _Total;
            }
            set {
                if (this._Total != value) {
                    this._Total = value;
                    this.OnPropertyChanged("Total");
                }
            }
        }

        /// <summary>
        /// Inclusive at both ends. 0 and 999999999999.999 are valid; a negative amount or one above
        /// the upper bound fails.
        /// </summary>
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName="PositiveAmountRangeValidationMessage", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public decimal ChangeAmount {
            get {
                return _ChangeAmount;
            }
            set {
                if (this._ChangeAmount != value) {
                    this._ChangeAmount = value;
                    this.OnPropertyChanged("ChangeAmount");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<Guid> ARAccountingSetupId {
            get {
                return _ARAccountingSetupId;
            }
            set {
                if (this._ARAccountingSetupId != value) {
                    // Follows the same sequence as BankAccountId: record the old id, drop a loaded
                    // ARAccountingSetup whose Id differs (which nulls this id through
                    // FixupARAccountingSetup), then store the new value.
                    this.ChangeTracker.RecordOriginalValue("ARAccountingSetupId", this._ARAccountingSetupId);
                    if (!IsDeserializing) {
                        if (this.ARAccountingSetup != null && this.ARAccountingSetup.Id != value) {
                            this.ARAccountingSetup = null;
                        }
                    }
                    this._ARAccountingSetupId = value;
                    this.OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }

        /// <summary>
        /// IsPaymentIncluded, IsDepositIncluded and IsReimbursementIncluded are independent flags;
        /// nothing in this class requires any combination of them.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsPaymentIncluded {
            get {
                return _IsPaymentIncluded;
            }
            set {
                if (this._IsPaymentIncluded != value) {
                    this._IsPaymentIncluded = value;
                    this.OnPropertyChanged("IsPaymentIncluded");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsDepositIncluded {
            get {
                return _IsDepositIncluded;
            }
            set {
                if (this._IsDepositIncluded != value) {
                    this._IsDepositIncluded = value;
                    this.OnPropertyChanged("IsDepositIncluded");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsReimbursementIncluded {
            get {
                return _IsReimbursementIncluded;
            }
            set {
                if (this._IsReimbursementIncluded != value) {
                    this._IsReimbursementIncluded = value;
                    this.OnPropertyChanged("IsReimbursementIncluded");
                }
            }
        }

        /// <summary>
        /// The comparison on Nullable is lifted. Null to null is no change, while null to a date or
        /// a date to null counts as a change.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<DateTime> StartDate {
            get {
                return _StartDate;
            }
            set {
                if (this._StartDate != value) {
                    this._StartDate = value;
                    this.OnPropertyChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// No rule here ties EndDate to StartDate, so an end before the start passes this class's
        /// validation.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<DateTime> EndDate {
            get {
                return _EndDate;
            }
            set {
                if (this._EndDate != value) {
                    this._EndDate = value;
                    this.OnPropertyChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// DepositSlipState must be non-null and 1 to 64 characters long; both rules report the
        /// same message resource.
        /// </summary>
        [NotNullValidator(MessageTemplateResourceName="ErrorDepositSlipDepositSlipStateLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorDepositSlipDepositSlipStateLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public string DepositSlipState {
            get {
                return _DepositSlipState;
            }
            set {
                if (this._DepositSlipState != value) {
                    this._DepositSlipState = value;
                    this.OnPropertyChanged("DepositSlipState");
                }
            }
        }

        /// <summary>
        /// Like Total, TotalDeposit and DiffAmount carry no range rule, so negative values are
        /// accepted by this class.
        /// </summary>
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal TotalDeposit {
            get {
                return _TotalDeposit;
            }
            set {
                if (this._TotalDeposit != value) {
                    this._TotalDeposit = value;
                    this.OnPropertyChanged("TotalDeposit");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal DiffAmount {
            get {
                return _DiffAmount;
            }
            set {
                if (this._DiffAmount != value) {
                    this._DiffAmount = value;
                    this.OnPropertyChanged("DiffAmount");
                }
            }
        }
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Each item is validated with its own rules only when the Graph ruleset is among those
        /// evaluated.
        /// </summary>
        [ObjectCollectionValidator(typeof(DepositSlipARReceipt), Ruleset="Graph")]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public TrackableCollection<DepositSlipARReceipt> DepositSlipARReceipts {
            get {
                // Because the collection is created with the fixup handler attached, an item added
                // through this getter is always linked back to this slip.
                if (this._DepositSlipARReceipts == null) {
                    this._DepositSlipARReceipts = new TrackableCollection<DepositSlipARReceipt>();
                    this._DepositSlipARReceipts.CollectionChanged += FixupDepositSlipARReceipts;
                }
                return this._DepositSlipARReceipts;
            }
            set {
                if (!ReferenceEquals(this._DepositSlipARReceipts, value)) {
                    // Replacing the collection object is allowed only while tracking is off. Once
                    // tracked, callers must add and remove items so the fixup handler can record
                    // each change.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so later edits to
                    // the detached collection no longer affect this slip. Items already in the
                    // assigned collection raise no change event and therefore are not fixed up.
                    if (this._DepositSlipARReceipts != null) {
                        this._DepositSlipARReceipts.CollectionChanged -= FixupDepositSlipARReceipts;
                    }
                    this._DepositSlipARReceipts = value;
                    if (this._DepositSlipARReceipts != null) {
                        this._DepositSlipARReceipts.CollectionChanged += FixupDepositSlipARReceipts;
                    }
                    // Navigation changes notify listeners but leave the tracker state unchanged.
                    this.OnNavigationPropertyChanged("DepositSlipARReceipts");
                }
            }
        }

        [ObjectCollectionValidator(typeof(DepositSlipBillDetail), Ruleset="Graph")]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public TrackableCollection<DepositSlipBillDetail> DepositSlipBillDetails {
            get {
                if (this._DepositSlipBillDetails == null) {
                    this._DepositSlipBillDetails = new TrackableCollection<DepositSlipBillDetail>();
                    this._DepositSlipBillDetails.CollectionChanged += FixupDepositSlipBillDetails;
                }
                return this._DepositSlipBillDetails;
            }
            set {
                if (!ReferenceEquals(this._DepositSlipBillDetails, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
                    if (this._DepositSlipBillDetails != null) {
                        this._DepositSlipBillDetails.CollectionChanged -= FixupDepositSlipBillDetails;
                    }
                    this._DepositSlipBillDetails = value;
                    if (this._DepositSlipBillDetails != null) {
                        this._DepositSlipBillDetails.CollectionChanged += FixupDepositSlipBillDetails;
                    }
                    this.OnNavigationPropertyChanged("DepositSlipBillDetails");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Account BankAccount {
            get {
                return _BankAccount;
            }
            set {
                // Reference comparison, so assigning a different Account instance with the same Id
                // still counts as a change.
                if (!ReferenceEquals(this._BankAccount, value)) {
                    var previousValue = this._BankAccount;
                    this._BankAccount = value;
                    // The fixup runs after the field is stored, so it reads the new reference and
                    // receives the old one for tracking.
                    FixupBankAccount(previousValue);
                    this.OnNavigationPropertyChanged("BankAccount");
                }
            }
        }

        [ObjectCollectionValidator(typeof(DepositSlipSaleReceipt), Ruleset="Graph")]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public TrackableCollection<DepositSlipSaleReceipt> DepositSlipSaleReceipts {
            get {
                if (this._DepositSlipSaleReceipts == null) {
                    this._DepositSlipSaleReceipts = new TrackableCollection<DepositSlipSaleReceipt>();
                    this._DepositSlipSaleReceipts.CollectionChanged += FixupDepositSlipSaleReceipts;
                }
                return this._DepositSlipSaleReceipts;
            }
            set {
                if (!ReferenceEquals(this._DepositSlipSaleReceipts, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
                    if (this._DepositSlipSaleReceipts != null) {
                        this._DepositSlipSaleReceipts.CollectionChanged -= FixupDepositSlipSaleReceipts;
                    }
                    this._DepositSlipSaleReceipts = value;
                    if (this._DepositSlipSaleReceipts != null) {
                        this._DepositSlipSaleReceipts.CollectionChanged += FixupDepositSlipSaleReceipts;
                    }
                    this.OnNavigationPropertyChanged("DepositSlipSaleReceipts");
                }
            }
        }

        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ARAccountingSetup ARAccountingSetup {
            get {
                return _ARAccountingSetup;
            }
            set {
                if (!ReferenceEquals(this._ARAccountingSetup, value)) {
                    var previousValue = this._ARAccountingSetup;
                    this._ARAccountingSetup = value;
                    FixupARAccountingSetup(previousValue);
                    this.OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }

        [ObjectCollectionValidator(typeof(TransactionLine), Ruleset="Graph")]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public TrackableCollection<TransactionLine> TransactionLines {
            get {
                if (this._TransactionLines == null) {
                    this._TransactionLines = new TrackableCollection<TransactionLine>();
                    this._TransactionLines.CollectionChanged += FixupTransactionLines;
                }
                return this._TransactionLines;
            }
            set {
                if (!ReferenceEquals(this._TransactionLines, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
                    if (this._TransactionLines != null) {
                        this._TransactionLines.CollectionChanged -= FixupTransactionLines;
                    }
                    this._TransactionLines = value;
                    if (this._TransactionLines != null) {
                        this._TransactionLines.CollectionChanged += FixupTransactionLines;
                    }
                    this.OnNavigationPropertyChanged("TransactionLines");
                }
            }
        }

        [ObjectCollectionValidator(typeof(DepositSlipExternalReceipt), Ruleset="Graph")]
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false)]
        public TrackableCollection<DepositSlipExternalReceipt> DepositSlipExternalReceipts {
            get {
                if (this._DepositSlipExternalReceipts == null) {
                    this._DepositSlipExternalReceipts = new TrackableCollection<DepositSlipExternalReceipt>();
                    this._DepositSlipExternalReceipts.CollectionChanged += FixupDepositSlipExternalReceipts;
                }
                return this._DepositSlipExternalReceipts;
            }
            set {
                if (!ReferenceEquals(this._DepositSlipExternalReceipts, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
                    if (this._DepositSlipExternalReceipts != null) {
                        this._DepositSlipExternalReceipts.CollectionChanged -= FixupDepositSlipExternalReceipts;
                    }
                    this._DepositSlipExternalReceipts = value;
                    if (this._DepositSlipExternalReceipts != null) {
                        this._DepositSlipExternalReceipts.CollectionChanged += FixupDepositSlipExternalReceipts;
                    }
                    this.OnNavigationPropertyChanged("DepositSlipExternalReceipts");
                }
            }
        }
        
        #endregion

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName) {
            // Any state other than Added or Deleted becomes Modified. An added slip therefore
            // stays Added and a deleted one stays Deleted, whatever scalar is edited afterwards.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (this._propertyChanged != null) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName) {
            if (this._propertyChanged != null) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged Members

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }

        #endregion INotifyPropertyChanged Members
        #region ChangeTracking Methods
        
        [DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker {
            get {
                // Lazy creation subscribes HandleObjectStateChanging, so a tracker created on
                // first use also reacts to a move to Deleted.
                if (this._ObjectChangeTracker == null) {
                    this._ObjectChangeTracker = new ObjectChangeTracker();
                    this._ObjectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._ObjectChangeTracker;
            }
            // Assigning a tracker, as the serializer does for this data member, moves the handler
            // from the old tracker to the new one. Assigning null detaches it, and the next read
            // creates a fresh tracker.
            set { 
                if (this._ObjectChangeTracker != null) {
                    this._ObjectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._ObjectChangeTracker = value;
                if (this._ObjectChangeTracker != null) {
                    this._ObjectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(Object sender, ObjectStateChangingEventArgs e) {
            // Only a move to Deleted clears navigation; every other state change is ignored here.
            if (e.NewState == ObjectState.Deleted) {
                this.ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing {
            get { return this._isDeserializing; }
            private set { this._isDeserializing = value; }
        }
        
        /// <summary>
        /// Called by the serializer before any member is read. From here until
        /// OnDeserializedMethod, the fixups and the id-to-reference checks are suspended.
        /// </summary>
        [OnDeserializing, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            // Once all members are loaded, fixups resume and tracking is switched on. A
            // deserialized slip therefore records later changes and refuses Id changes outside the
            // Added state as well as collection replacement.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing {
            get { return this._isSerializing; }
            private set { this._isSerializing = value; }
        }
        
        [OnSerializing, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [OnSerialized, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.DepositSlipARReceipts.Clear();
            this.DepositSlipBillDetails.Clear();
            this.BankAccount = null;
            this.DepositSlipSaleReceipts.Clear();
            this.ARAccountingSetup = null;
            this.TransactionLines.Clear();
            this.DepositSlipExternalReceipts.Clear();
        }
        
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupBankAccount(Account previousValue, bool skipKeys = false) {
            // During deserialization the id and reference are left exactly as loaded; nothing is
            // synchronized or recorded.
            if (this.IsDeserializing) {
                return;
            }
            // A non-null reference sets the id. A null reference clears the id unless skipKeys is
            // true, in which case the existing id stays.
            if (this.BankAccount != null) {
                this.BankAccountId = this.BankAccount.Id;
            }
            else if (!skipKeys){
                this.BankAccountId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                // Reverting to the recorded original removes the entry instead of recording again.
                // Changing A to B records A; changing B back to A removes the record, so the
                // reference no longer shows as changed. The comparison is reference equality on
                // object.
                if (this.ChangeTracker.OriginalValues.ContainsKey("BankAccount")
                    && (this.ChangeTracker.OriginalValues["BankAccount"] == this.BankAccount)) {
                    this.ChangeTracker.OriginalValues.Remove("BankAccount");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("BankAccount", previousValue);
                }
                // A newly attached account that is not yet tracked starts tracking, so its own
                // later edits are recorded too.
                if (this.BankAccount != null && !this.BankAccount.ChangeTracker.ChangeTrackingEnabled) {
                    this.BankAccount.StartTracking();
                }
            }
        }
        
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue, bool skipKeys = false) {
            if (this.IsDeserializing) {
                return;
            }
            if (this.ARAccountingSetup != null) {
                this.ARAccountingSetupId = this.ARAccountingSetup.Id;
            }
            else if (!skipKeys){
                this.ARAccountingSetupId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if (this.ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup")
                    && (this.ChangeTracker.OriginalValues["ARAccountingSetup"] == this.ARAccountingSetup)) {
                    this.ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }
                if (this.ARAccountingSetup != null && !this.ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled) {
                    this.ARAccountingSetup.StartTracking();
                }
            }
        }
        
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDepositSlipARReceipts(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if (e.NewItems != null) {
                foreach (DepositSlipARReceipt item in e.NewItems) {
                    // Set on every added item whether or not tracking is on, so the back-reference
                    // is correct even on an untracked slip.
                    item.DepositSlip = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        // An untracked item added to a tracked slip starts tracking before the
                        // addition is recorded.
                        if (item.ChangeTracker.ChangeTrackingEnabled == false) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipARReceipts", item);
                    }
                }
            }
            if (e.OldItems != null) {
                foreach (DepositSlipARReceipt item in e.OldItems) {
                    // The back-reference is cleared only if it still points here. If the item was
                    // already assigned to another slip, that link is kept.
                    if (ReferenceEquals(item.DepositSlip, this)) {
                        item.DepositSlip = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        // The removal is recorded even when the item's back-reference pointed
                        // elsewhere.
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipARReceipts", item);
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDepositSlipBillDetails(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if (e.NewItems != null) {
                foreach (DepositSlipBillDetail item in e.NewItems) {
                    item.DepositSlip = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipBillDetails", item);
                    }
                }
            }
            if (e.OldItems != null) {
                foreach (DepositSlipBillDetail item in e.OldItems) {
                    if (ReferenceEquals(item.DepositSlip, this)) {
                        item.DepositSlip = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipBillDetails", item);
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDepositSlipSaleReceipts(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if (e.NewItems != null) {
                foreach (DepositSlipSaleReceipt item in e.NewItems) {
                    item.DepositSlip = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipSaleReceipts", item);
                    }
                }
            }
            if (e.OldItems != null) {
                foreach (DepositSlipSaleReceipt item in e.OldItems) {
                    if (ReferenceEquals(item.DepositSlip, this)) {
                        item.DepositSlip = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipSaleReceipts", item);
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupTransactionLines(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if (e.NewItems != null) {
                foreach (TransactionLine item in e.NewItems) {
                    item.DepositSlip = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("TransactionLines", item);
                    }
                }
            }
            if (e.OldItems != null) {
                foreach (TransactionLine item in e.OldItems) {
                    if (ReferenceEquals(item.DepositSlip, this)) {
                        item.DepositSlip = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDepositSlipExternalReceipts(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if (e.NewItems != null) {
                foreach (DepositSlipExternalReceipt item in e.NewItems) {
                    item.DepositSlip = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipExternalReceipts", item);
                    }
                }
            }
            if (e.OldItems != null) {
                foreach (DepositSlipExternalReceipt item in e.OldItems) {
                    if (ReferenceEquals(item.DepositSlip, this)) {
                        item.DepositSlip = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipExternalReceipts", item);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Validates this instance.
        /// </summary>
        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate() {
            // Passes this slip and the rulesets returned by GetAllRulesets to
            // IPocoExtension.Validate. The Graph collection validators take part only if that list
            // contains Graph.
            return IPocoExtension.Validate<DepositSlip>(this, null, IPocoExtension.GetAllRulesets<DepositSlip>(this));
        }

        [ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return "SELECT * FROM ACCPTCA01 WHERE [ID] = ?"; } }
    }
}
