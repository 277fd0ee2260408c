/*
 * Defines a data-contract entity for a weekly report entry that keeps two references, to an AP
 * entry and to a weekly report accounting setup, in step with their foreign key properties.
 * Setting a reference runs a fixup that copies the related Id into the key, updates the setup's
 * inverse collection and records original values in the change tracker. Setting a key that no
 * longer matches the loaded object drops that object. Scalar writes mark the tracker Modified
 * unless the object is Added or Deleted, navigation writes only raise PropertyChanged, and
 * deserialization suppresses fixups and then enables tracking.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using WELMEVEX.Core.Validation;
    using System.Reflection;
    using WELMEVEX.Core.Poco;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    /// <summary>
    /// The known types let the data contract serializer accept the related entity types in a graph,
    /// and IsReference=true keeps object identity so the cycle between a setup and its
    /// WeeklyReportEntries collection can be written without repeating or looping.
    /// </summary>
    [KnownType(typeof(APEntry))]
    [DataContract(IsReference=true)]
    [KnownType(typeof(WeeklyReportAccountingSetup))]
    public class WeeklyReportEntry : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Constructor

        public WeeklyReportEntry()
        {
            // Each new instance gets a fresh key at once, so two new entries never share an Id
            // even before they are saved.
            _id = Guid.NewGuid();
            // Looks up a public instance method by the given name on the runtime type, which may
            // be a subclass; if one exists it runs with no arguments after the Id is set,
            // otherwise construction just continues.
            MethodInfo initializer = GetType().GetMethod("<method name>", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #endregion

        #region Primitive Properties
    
        private PocoMetadata _metadata;
        /// <summary>
        /// Order=99 places this member after the members that have no explicit order when
        /// serialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order=99)]
        public PocoMetadata Metadata 
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
    
        /// <summary>
        /// The backing field itself is the data member, so a dictionary that was never touched
        /// stays null and is left out of the serialized form.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;

        public Dictionary<string, object> ExtendedColumns
        {
            // Created on first read, so callers can add entries without a null check; this getter
            // never returns null.
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }

        private Guid _id;
        [DataMember(EmitDefaultValue=false)]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A key change is refused only while tracking is on and the state is not
                    // Added, e.g. an Unchanged or Modified tracked entry throws, while a freshly
                    // constructed entry with tracking off may take any Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Int64 _timeStamp;
        [DataMember(EmitDefaultValue=false)]
        public Int64 TimeStamp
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
        private Nullable<Guid> _weeklyReportAccountingSetupId;
        [DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> WeeklyReportAccountingSetupId
        {
            get { return _weeklyReportAccountingSetupId; }
            set
            {
                if (_weeklyReportAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("WeeklyReportAccountingSetupId", _weeklyReportAccountingSetupId);
                    // While deserializing, the reference may not be read yet, so it is left alone
                    // rather than cleared against a half-built graph.
                    if (!IsDeserializing)
                    {
                        // Clearing the stale reference runs its fixup, which writes null back into
                        // this key through a nested call; the assignment after this block then
                        // overwrites that with the requested value.
                        if (WeeklyReportAccountingSetup != null && WeeklyReportAccountingSetup.Id != value)
                        {
                            WeeklyReportAccountingSetup = null;
                        }
                    }
                    _weeklyReportAccountingSetupId = value;
                    OnPropertyChanged("WeeklyReportAccountingSetupId");
                }
            }
        }
        private Guid _aP_EntryId;
        [WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
        [DataMember(EmitDefaultValue=false)]
        public Guid APEntryId
        {
            get { return _aP_EntryId; }
            set
            {
                if (_aP_EntryId != value)
                {
                    ChangeTracker.RecordOriginalValue("APEntryId", _aP_EntryId);
                    if (!IsDeserializing)
                    {
                        // Same pattern as the setup key: a loaded AP entry whose Id differs from
                        // the new key is dropped, and its fixup writes Guid.Empty here before the
                        // assignment below stores the requested Id.
                        if (APEntry != null)
                        {
                            if (APEntry.Id != value)
                            {
                                APEntry = null;
                            }
                        }
                    }
                    _aP_EntryId = value;
                    OnPropertyChanged("APEntryId");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        private APEntry _aP_;
    	[DataMember(EmitDefaultValue=false)]
        public APEntry APEntry
        {
            get { return _aP_; }
            set
            {
                // Only a different object instance triggers fixup, so assigning the same reference
                // again records nothing and raises no event.
                if (!ReferenceEquals(_aP_, value))
                {
                    var previousValue = _aP_;
                    _aP_ = value;
                    // The fixup needs the old value to record it as the original and runs before
                    // the event, so listeners see APEntryId already updated.
                    FixupAPEntry(previousValue);
                    OnNavigationPropertyChanged("APEntry");
                }
            }
        }
        private WeeklyReportAccountingSetup _weeklyReportAccountingSetup;
    	[DataMember(EmitDefaultValue=false)]
        public WeeklyReportAccountingSetup WeeklyReportAccountingSetup
        {
            get { return _weeklyReportAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_weeklyReportAccountingSetup, value))
                {
                    var previousValue = _weeklyReportAccountingSetup;
                    _weeklyReportAccountingSetup = value;
                    // The previous setup is passed so the fixup can take this entry out of that
                    // setup's WeeklyReportEntries before adding it to the new one.
                    FixupWeeklyReportAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("WeeklyReportAccountingSetup");
                }
            }
        }

        #endregion
    
    	#region ChangeTracking

    	#region PropertyChanged
    
    	protected virtual void OnPropertyChanged(String propertyName)
    	{
    	    // Added and Deleted are kept as they are so that an edit never hides an insert or
    	    // delete; any other state becomes Modified.
    	    if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    	    {
    	        ChangeTracker.State = ObjectState.Modified;
    	    }
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    
    	/// <summary>
    	/// Unlike scalar changes, a reference change does not alter the tracker state here; its
    	/// effect on state comes through the key property it rewrites in the fixup.
    	/// </summary>
    	protected virtual void OnNavigationPropertyChanged(String propertyName)
    	{
    		if (_propertyChanged != null)
    		{
    			_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    
    	/// <summary>
    	/// Implemented explicitly, so handlers can only be attached through an
    	/// INotifyPropertyChanged reference.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    		add	{ _propertyChanged += value; }
    		remove { _propertyChanged -= value; }
    	}
    
    	private event PropertyChangedEventHandler _propertyChanged;
    
    	#endregion PropertyChanged
    
    	#region ObjectState
    
    	[DataMember(EmitDefaultValue=false)]
    	public ObjectChangeTracker ChangeTracker
    	{
    		get
    		{
    			// The tracker is created lazily and subscribed once, so reading ChangeTracker from
    			// any setter or fixup always yields a usable object.
    			if (_changeTracker == null)
    			{
    				_changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
    			}
    			return _changeTracker;
    		}
    		set
    		{
    			// Unhooks the old tracker before taking the new one, so a replaced tracker no
    			// longer clears this entity's references when its state changes.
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

		public ObjectState State
		{
			get { return ChangeTracker.State; } 
		}

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted clears both references, whose fixups remove this entry from the
            // setup's collection and reset APEntryId to Guid.Empty and the setup key to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    	
    	#endregion ObjectState
    
    	#region Deserializing & Serializing
    
		protected bool IsDeserializing { get; private set; }
    
    	[OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
    	{
    		IsSerializing = true;
    	}
    
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

    	[OnDeserializing]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		// Set before any member is read, so the key setters and fixups skip their cross-object
    		// work while the graph is being rebuilt.
    		IsDeserializing = true;
    	}
    
    	[OnDeserialized]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		IsDeserializing = false;
    		// Tracking starts only after all members are read, so values loaded from the stream
    		// are not recorded as changes.
    		ChangeTracker.ChangeTrackingEnabled = true;
    	}
    
    	#endregion Deserializing & Serializing
    
    	#region Navigation Fixup
    
    	protected bool IsSerializing { get; private set; }
    
    	protected virtual void ClearNavigationProperties()
    	{
            APEntry = null;
            WeeklyReportAccountingSetup = null;
    	}
    
     	private void FixupAPEntry(APEntry previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		// For example, assigning an AP entry with Id G sets APEntryId to G; the nested key
    		// setter sees APEntry.Id equal to G and keeps the reference.
    		if (APEntry != null)
            {
                APEntryId = APEntry.Id;
            }
            else
            {
                APEntryId = Guid.Empty;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the stored original, the change is treated as undone
                // and the original entry is removed instead of recording a second value.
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
                    // A newly attached AP entry that is not yet tracking is started, so edits made
                    // to it afterwards are recorded too.
                    if (!APEntry.ChangeTracker.ChangeTrackingEnabled)
                    {
                        APEntry.StartTracking();
                    }
                }
            }
        }
    
     	/// <summary>
     	/// With skipKeys true, clearing the reference leaves WeeklyReportAccountingSetupId
     	/// unchanged; the setter above always passes the default of false.
     	/// </summary>
     	private void FixupWeeklyReportAccountingSetup(WeeklyReportAccountingSetup previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null)
            {
    			// The Contains checks on both sides keep the inverse collection free of duplicates
    			// and avoid removing an entry that is not there.
    			if (previousValue.WeeklyReportEntries.Contains(this))
    			{
    				previousValue.WeeklyReportEntries.Remove(this);
    			}
    		}
    
    		if (WeeklyReportAccountingSetup != null)
    		{
                if (!WeeklyReportAccountingSetup.WeeklyReportEntries.Contains(this))
                {
                    WeeklyReportAccountingSetup.WeeklyReportEntries.Add(this);
                }
    			// Runs after the collection add, so the nested key setter finds a reference whose
    			// Id already matches and does not clear it.
    			WeeklyReportAccountingSetupId = WeeklyReportAccountingSetup.Id;
    		}
            else if (!skipKeys)
            {
                WeeklyReportAccountingSetupId = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("WeeklyReportAccountingSetup")
                    && ChangeTracker.OriginalValues["WeeklyReportAccountingSetup"] == WeeklyReportAccountingSetup)
                {
                    ChangeTracker.OriginalValues.Remove("WeeklyReportAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("WeeklyReportAccountingSetup", previousValue);
                }
                if (WeeklyReportAccountingSetup != null)
                {
                    if (!WeeklyReportAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        WeeklyReportAccountingSetup.StartTracking();
                    }
                }
            }
        }

    	#endregion Navigation Fixup
    
    	#endregion ChangeTracking

        #region Validation

    	[ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            // Runs every ruleset of this type, which includes the Graph ruleset that checks
            // APEntryId with the Guid validator.
            return this.Validate<WeeklyReportEntry>(null, this.GetAllRulesets()); 
        }
        #endregion

        #region SearchableObject

		[ExcludeFromCodeCoverage]
		public string SearchQuery
        {
            get
			{
				// The same constant string is returned for every instance, whatever its property
				// values.
				return "";
			}
        }
        #endregion
    }
}
