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
    /// The POCO class for the 'Fee' entity. Its columns, in their order, are those of
    /// FeeDataReader; its navigations and child sets are the ones the related entities,
    /// the data reader factory and the callers use.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(TaxException))]
    [KnownType(typeof(FeeAccount))]
    [KnownType(typeof(FeeItem))]
    [UpdateType(typeof(FeeAccount))]
    [UpdateType(typeof(InventoryControlAccountSet))]
    [UpdateType(typeof(InventoryControlAccount))]
    [UpdateType(typeof(ControlAccount))]
    [UpdateType(typeof(FeeItem))]
    [MultiLanguageAttribute("Description")]
    public class Fee : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Fee()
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
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorFeeNumberLength__", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorFeeNumberLength__", MessageTemplateResourceType = typeof(Resources))]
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
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }
        private DateTime? _startDate;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                if (_endDate != value)
                {
                    _endDate = value;
                    OnPropertyChanged("EndDate");
                }
            }
        }
        private DateTime? _endDate;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorFeeAmountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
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
        private decimal _amount;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorFeeDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_0
        {
            get { return _description_0; }
            set
            {
                if (_description_0 != value)
                {
                    _description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _description_0;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorFeeDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_1
        {
            get { return _description_1; }
            set
            {
                if (_description_1 != value)
                {
                    _description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _description_1;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorFeeDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_2
        {
            get { return _description_2; }
            set
            {
                if (_description_2 != value)
                {
                    _description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _description_2;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorFeeDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_3
        {
            get { return _description_3; }
            set
            {
                if (_description_3 != value)
                {
                    _description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _description_3;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorFeeDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_4
        {
            get { return _description_4; }
            set
            {
                if (_description_4 != value)
                {
                    _description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private string _description_4;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorFeeLegacyTaxCodeLength_", MessageTemplateResourceType = typeof(Resources))]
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
        public Guid? LocationId
        {
            get { return _locationId; }
            set
            {
                if (_locationId != value)
                {
                    _locationId = value;
                    OnPropertyChanged("LocationId");
                }
            }
        }
        private Guid? _locationId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorFeeTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorFeeTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private string _type;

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
        private Guid? _taxExceptionId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorFeeIsActiveLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorFeeIsActiveLength_", MessageTemplateResourceType = typeof(Resources))]
        public string IsActive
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
        private string _isActive;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int NumberId
        {
            get { return _numberId; }
            set
            {
                if (_numberId != value)
                {
                    _numberId = value;
                    OnPropertyChanged("NumberId");
                }
            }
        }
        private int _numberId;

        private ITranslatable _description;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get
            {
                return _description ?? (_description = new Translatable<Fee>(this, "Description", new Func<Fee, string>[] { x => x.Description_0, x => x.Description_1, x => x.Description_2, x => x.Description_3, x => x.Description_4 }));
            }
        }

        #endregion
        #region Navigation Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public TaxException TaxException
        {
            get { return _taxException; }
            set
            {
                if (!ReferenceEquals(_taxException, value))
                {
                    var previousValue = _taxException;
                    _taxException = value;
                    FixupTaxException(previousValue);
                    OnNavigationPropertyChanged("TaxException");
                }
            }
        }
        private TaxException _taxException;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(FeeAccount), Ruleset = "Graph")]
        public TrackableCollection<FeeAccount> FeeAccounts
        {
            get
            {
                if (_feeAccounts == null)
                {
                    _feeAccounts = new TrackableCollection<FeeAccount>();
                    _feeAccounts.CollectionChanged += FixupFeeAccounts;
                }
                return _feeAccounts;
            }
            set
            {
                if (!ReferenceEquals(_feeAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_feeAccounts != null)
                    {
                        _feeAccounts.CollectionChanged -= FixupFeeAccounts;
                    }
                    _feeAccounts = value;
                    if (_feeAccounts != null)
                    {
                        _feeAccounts.CollectionChanged += FixupFeeAccounts;
                    }
                    OnNavigationPropertyChanged("FeeAccounts");
                }
            }
        }
        private TrackableCollection<FeeAccount> _feeAccounts;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(FeeItem), Ruleset = "Graph")]
        public TrackableCollection<FeeItem> FeeItems
        {
            get
            {
                if (_feeItems == null)
                {
                    _feeItems = new TrackableCollection<FeeItem>();
                    _feeItems.CollectionChanged += FixupFeeItems;
                }
                return _feeItems;
            }
            set
            {
                if (!ReferenceEquals(_feeItems, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_feeItems != null)
                    {
                        _feeItems.CollectionChanged -= FixupFeeItems;
                    }
                    _feeItems = value;
                    if (_feeItems != null)
                    {
                        _feeItems.CollectionChanged += FixupFeeItems;
                    }
                    OnNavigationPropertyChanged("FeeItems");
                }
            }
        }
        private TrackableCollection<FeeItem> _feeItems;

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
            TaxException = null;
            FeeAccounts.Clear();
            FeeItems.Clear();
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTaxException(TaxException previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fees.Contains(this))
            {
                previousValue.Fees.Remove(this);
            }

            if (TaxException != null)
            {
                if (!TaxException.Fees.Contains(this))
                {
                    TaxException.Fees.Add(this);
                }

                TaxExceptionId = TaxException.Id;
            }
            else if (!skipKeys)
            {
                TaxExceptionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxException")
                    && (ChangeTracker.OriginalValues["TaxException"] == TaxException))
                {
                    ChangeTracker.OriginalValues.Remove("TaxException");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxException", previousValue);
                }
                if (TaxException != null && !TaxException.ChangeTracker.ChangeTrackingEnabled)
                {
                    TaxException.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupFeeAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (FeeAccount item in e.NewItems)
                {
                    item.Fee = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FeeAccounts", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (FeeAccount item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fee, this))
                    {
                        item.Fee = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FeeAccounts", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupFeeItems(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (FeeItem item in e.NewItems)
                {
                    item.Fee = this;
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
                    if (ReferenceEquals(item.Fee, this))
                    {
                        item.Fee = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FeeItems", item);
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
