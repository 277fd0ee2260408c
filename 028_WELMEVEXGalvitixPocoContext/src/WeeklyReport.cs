/*
 * Defines a serializable entity whose scalar properties raise change notifications and move its
 * change tracker to Modified, and whose setup children sit in a lazily created collection. A
 * collection handler keeps each child's back-reference and tracking records in step with adds and
 * removals. Serialization callbacks switch that handler off while data is being read back, then
 * turn change tracking on once reading ends. When the tracker moves to Deleted, the child
 * collection is cleared. Display properties map the stored Type, Sort and Step codes to lookup
 * pairs, and Validate runs the attribute validators.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	using System.Linq;
	using System.Reflection;

    /// <summary>
    /// There are no comments for WeeklyReport in the schema.
    /// </summary>
	[UpdateType(typeof(WeeklyReportEntry))]
	[KnownType(typeof(WeeklyReportAccountingSetup))]
	[UpdateType(typeof(WeeklyReportAccountingSetup))]
	[UpdateType(typeof(WeeklyReportOnHoldPayment))]
	[UpdateType(typeof(WeeklyReportPayment))]
	[DataContract(IsReference = true)]
    public class WeeklyReport : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        /// <summary>
        /// Initializes a new instance with a new identifier and runs the public initializer method when one is defined.
        /// </summary>
        public WeeklyReport()
        {
            // The new identifier goes straight into the field, bypassing the Id setter, so no
            // tracking check runs and no notification is raised during construction.
            _id = Guid.NewGuid();
            // The initializer is matched by name only among public instance methods and is invoked
            // with no arguments. An overloaded or parameterised Initialize makes reflection throw
            // instead of running it.
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        /// <summary>
        /// Metadata is a plain field with no notification or tracking. Order 99 places it after the
        /// unordered members in the serialized output.
        /// </summary>
        private PocoMetadata _metadata;
        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        /// <value>
        /// The metadata.
        /// </value>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        /// <summary>
        /// The field itself is the data member, so the dictionary round-trips even though the
        /// property has no setter. It stays null after deserialization when nothing was emitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;

        /// <summary>
        /// Gets the extended columns for this POCO.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns {
            get
            {
                // Creating the dictionary on first read means callers never get null and can add
                // entries directly.
                if (this.extendedColumns == null)
                    this.extendedColumns = new System.Collections.Generic.Dictionary<string, object>();

                return this.extendedColumns;
            }
        }


        /// <summary>
        /// Filled with a new Guid by the constructor, so a fresh instance never holds Guid.Empty
        /// unless a caller sets it.
        /// </summary>
        Guid _id;
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _id; }
            set {
                if (_id != value)
                {
                    // Once tracking is on, the identifier may change only while the entity is
                    // still Added; any other state throws. With tracking off, any change is
                    // accepted.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        if(ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Id cannot be changed because ChangeTracking is currently enabled.");
                        }
                    }

                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
	
        Int64 _timeStamp;
        [DataMember(EmitDefaultValue = false)]
        public Int64 TimeStamp
        {
            get { return _timeStamp; }
            set {
                if (_timeStamp != value)
                {
					// The old value is recorded before the field is overwritten; reversing the two
					// lines would store the new value as the original. TimeStamp is the only
					// scalar here that records its original value.
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
	
        DateTime _date;
        /// <summary>
        /// There are no comments for Date in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime Date
        {
            get { return _date; }
            set {
                // The equality guard means assigning the current value again raises nothing and
                // leaves the tracker state untouched.
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }
	
        Boolean _isDateActive;
        [DataMember(EmitDefaultValue = false)]
        public Boolean IsDateActive
        {
            get { return _isDateActive; }
            set {
                if (_isDateActive != value)
                {
                    _isDateActive = value;
                    OnPropertyChanged("IsDateActive");
                }
            }
        }
	
        /// <summary>
        /// StartedBy must be non-null and 1 to 255 characters. Both failures report the same
        /// message resource.
        /// </summary>
        string _startedBy;
        /// <summary>
        /// There are no comments for StartedBy in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorWeeklyReportStartedByLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorWeeklyReportStartedByLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string StartedBy
        {
            get { return _startedBy; }
            set {
                if (_startedBy != value)
                {
                    _startedBy = value;
                    OnPropertyChanged("StartedBy");
                }
            }
        }
	
        DateTime _startDate;
        /// <summary>
        /// There are no comments for StartDate in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime StartDate
        {
            get { return _startDate; }
            set {
                if (_startDate != value)
                {
                    _startDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }
	
        Int32 _number;
        /// <summary>
        /// There are no comments for Number in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Int32 Number
        {
            get { return _number; }
            set {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
	
        /// <summary>
        /// IgnoreNulls lets null pass; a non-null value must be at most 255 characters, so an empty
        /// string is accepted.
        /// </summary>
        string _closedBy;
        /// <summary>
        /// There are no comments for ClosedBy in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorWeeklyReportClosedByLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string ClosedBy
        {
            get { return _closedBy; }
            set {
                if (_closedBy != value)
                {
                    _closedBy = value;
                    OnPropertyChanged("ClosedBy");
                }
            }
        }
	
        /// <summary>
        /// Type must be non-null and 1 to 64 characters. DisplayType uses it as the lookup key.
        /// </summary>
        string _type;
        /// <summary>
        /// There are no comments for Type in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorWeeklyReportTypeLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorWeeklyReportTypeLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Type
        {
            get { return _type; }
            set {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
	
        /// <summary>
        /// Sort must be non-null and 1 to 64 characters. DisplaySort uses it as the lookup key.
        /// </summary>
        string _sort;
        /// <summary>
        /// There are no comments for Sort in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorWeeklyReportSortLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorWeeklyReportSortLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Sort
        {
            get { return _sort; }
            set {
                if (_sort != value)
                {
                    _sort = value;
                    OnPropertyChanged("Sort");
                }
            }
        }
	
        /// <summary>
        /// Step must be non-null and 1 to 64 characters. DisplayStep uses it as the lookup key.
        /// </summary>
        string _step;
        /// <summary>
        /// There are no comments for Step in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorWeeklyReportStepLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorWeeklyReportStepLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Step
        {
            get { return _step; }
            set {
                if (_step != value)
                {
                    _step = value;
                    OnPropertyChanged("Step");
                }
            }
        }
	

        TrackableCollection<WeeklyReportAccountingSetup> _WeeklyReportAccountingSetups;
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(WeeklyReportAccountingSetup), Ruleset = "Graph")]
        public TrackableCollection<WeeklyReportAccountingSetup> WeeklyReportAccountingSetups
        {
            get {
                // The collection is created on first read and wired to the fixup handler at once,
                // so items added through the getter always receive their back-reference.
                if (_WeeklyReportAccountingSetups == null)
                {
                    _WeeklyReportAccountingSetups = new TrackableCollection<WeeklyReportAccountingSetup>();
                    _WeeklyReportAccountingSetups.CollectionChanged += FixupWeeklyReportAccountingSetups;
                }
                return _WeeklyReportAccountingSetups;
            }
            set
            {
                // Assigning the same instance is a no-op and raises no notification.
                if (!ReferenceEquals(_WeeklyReportAccountingSetups, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off;
                    // afterwards, items must be added or removed individually so each change is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the entire reference because ChangeTracking is currently enabled.  Set the object in the collection instead.");
                    }
                    
                    // Moving the handler from the old collection to the new one stops the old
                    // collection from still fixing up this entity. Items already in the new
                    // collection raise no event, so their back-references are not set here.
                    if (_WeeklyReportAccountingSetups != null)
                    {
                        _WeeklyReportAccountingSetups.CollectionChanged -= FixupWeeklyReportAccountingSetups;
                    }
                    _WeeklyReportAccountingSetups = value;
                    if (_WeeklyReportAccountingSetups != null)
                    {
                        _WeeklyReportAccountingSetups.CollectionChanged += FixupWeeklyReportAccountingSetups;
                    }
                    // Uses the navigation notifier, so replacing the collection does not mark the
                    // entity Modified.
                    OnNavigationPropertyChanged("WeeklyReportAccountingSetups");
                }
            }
        }
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only Unchanged-style states become Modified. An Added entity stays Added and a
            // Deleted one stays Deleted, so editing a new entity never turns it into an update.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Raises the PropertyChaged event for Navigation Properties.
        /// </summary>
        /// <remarks>
        /// Navigation property changes do not result in the entity being marked as modified.
        /// </remarks>
        /// <param name="propertyName">Name of the navigation property.</param>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Backing delegate for the explicitly implemented event, which subscribers can reach only
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Delegate.Combine appends, so a handler added twice runs twice. Delegate.Remove
                // drops only its last occurrence.
                _propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_propertyChanged, value);
            }
            remove
            {
                _propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_propertyChanged, value);
            }
        }

	    
        /// <summary>
        /// Gets the DisplayType
        /// </summary>
        public SysEnumPair DisplayType
        {
            // Returns the first pair whose WorkingValue equals Type, or the default when none
            // matches. It is recomputed on every read and raises no notification when Type
            // changes.
            get { return WELMEVEX.Galvitix.PocoContext.Metrics.WeeklyReportType.Items.FirstOrDefault( p => p.WorkingValue == Type); }
        }

        /// <summary>
        /// Gets the DisplaySort
        /// </summary>
        public SysEnumPair DisplaySort
        {
            // Same lookup as DisplayType, but against the sort list using Sort.
            get { return WELMEVEX.Galvitix.PocoContext.Metrics.WeeklyReportSortType.Items.FirstOrDefault( p => p.WorkingValue == Sort); }
        }

        /// <summary>
        /// Gets the DisplayStep
        /// </summary>
        public SysEnumPair DisplayStep
        {
            // Same lookup as DisplayType, but against the step list using Step.
            get { return WELMEVEX.Galvitix.PocoContext.Metrics.WeeklyReportStepType.Items.FirstOrDefault( p => p.WorkingValue == Step); }
        }

        /// <summary>
        /// Gets the current change tracking state.
        /// </summary>
        public ObjectState State
        {
            // Reading State creates a tracker if none exists yet.
            get { return ChangeTracker.State; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the collection fixup returns early, so children read back
            // into the collection keep their serialized links and are not recorded as additions.
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking switches on only after deserialization completes. From then on, Id changes
            // outside the Added state and whole-collection replacement both throw.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        ObjectChangeTracker _changeTracker;
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // A tracker created on demand is subscribed straight away, so a later move to
                    // Deleted clears the children.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The subscription moves from the old tracker to the new one. Assigning null is
                // allowed, and the next read then creates a fresh tracker.
                if (_changeTracker != null)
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition into Deleted triggers clearing; other state changes leave the
            // children as they are.
            if(e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        bool _isDeserializing;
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

        bool _isSerializing;
        /// <summary>
        /// Set by the serializing callbacks for the duration of a write, mirroring IsDeserializing.
        /// </summary>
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

        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clearing goes through the getter, so a missing collection is first created and wired
            // before it is cleared.
            this.WeeklyReportAccountingSetups.Clear();

        }

        private void FixupWeeklyReportAccountingSetups(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Skipping fixup here keeps deserialization from overwriting children's links or
            // recording spurious additions.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (WeeklyReportAccountingSetup item in e.NewItems)
                {
                     // Every added child is pointed at this report, whichever report it referenced
                     // before.
                     item.WeeklyReport = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child that is not yet tracking starts now, so its later edits are
                        // recorded, before the addition is logged under the collection's name.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("WeeklyReportAccountingSetups", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (WeeklyReportAccountingSetup item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a child
                    // already moved to another report keeps its new parent.
                    if (ReferenceEquals(item.WeeklyReport, this))
                    {
                        item.WeeklyReport = null;
                    }


                    // Removals are logged only while tracking is on, matching how additions are
                    // handled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("WeeklyReportAccountingSetups", item);
                    }
                }
            }
        }
        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>The validation results.</returns>
        public ValidationResults Validate()
        {
            // Passes no type filter and every ruleset from GetAllRulesets. The children's
            // collection validator belongs to the Graph ruleset, so it runs only when that ruleset
            // is among those returned.
            return this.Validate((Type[])null, this.GetAllRulesets());
        }

    #region ISearchable Members

        public string SearchQuery
        {
            // A constant, identical for every instance, that does not depend on any property
            // value.
            get { return "contributingFactor=WeeklyReport"; }
        }

    #endregion
    }
}
