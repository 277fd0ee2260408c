/*
 * Defines a serializable, change-tracked scenario entity that owns a collection of ActivityBudget
 * items and carries a number, a type code, a lock flag and five description slots. Its scalar
 * setters raise PropertyChanged and, through OnPropertyChanged, move the lazily created
 * ObjectChangeTracker to Modified unless the entity is Added or Deleted. The ActivityBudgets
 * collection is wired to FixupActivityBudgets, which keeps each item's back reference pointing at
 * this scenario and records additions and removals once tracking is enabled. Deserialization
 * suppresses that fixup while the graph is read and then switches tracking on, so later edits are
 * recorded.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Transactions;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Galvitix.PocoContext.Metrics;
	using WELMEVEX.Galvitix.PocoContext.Properties;
	
	#pragma warning disable 1591
	
	[DataContract(IsReference=true)]
	[MultiLanguage("Description")]
	[KnownType(typeof(ActivityBudget))]
	[UpdateType(typeof(ActivityBudget))]
	public class ActivityBudgetScenario: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{	
		/// <summary>
		/// The Id is assigned before the reflective lookup, so any initializer that runs already
		/// sees a non-empty Id.
		/// </summary>
		public ActivityBudgetScenario()
		{
			_id = Guid.NewGuid();
			// Looks up a public instance method with this literal name and invokes it with no
			// arguments if one exists; otherwise construction just skips this step.
			MethodInfo initializer = GetType().GetMethod("InitializerMethodName", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}
	
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
	
	    #region Primitive Properties
	
		[IgnoreDataMember]
		private PocoMetadata _metadata;
		/// <summary>
		/// Order 99 places Metadata after the members that have no explicit order when the data
		/// contract is written.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

	    /// <summary>
	    /// The private field is what gets serialized; the public property is ignored, and its
	    /// getter creates an empty dictionary on demand, so callers never receive null and cannot
	    /// replace the instance.
	    /// </summary>
	    [DataMember(EmitDefaultValue = false)]
	    private Dictionary<string, object> extendedColumns;
	    [IgnoreDataMember]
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
	
		private System.Guid _id;
		[DataMember(EmitDefaultValue = false)]
		public System.Guid Id
		{
			get { return _id;  }
			set
			{
				if(_id != value)
				{
					// Once tracking is on, only an Added entity may change its Id; for example, a
					// Modified entity with Id A given Id B throws before the field changes.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (State != ObjectState.Added)
							throw new InvalidOperationException("Cannot change id once ChangeTracking has started.");
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
	
		private Int64 _timeStamp;
		[DataMember(EmitDefaultValue = false)]
		public Int64 TimeStamp
		{
			get { return _timeStamp; }
			set
			{
				if (_timeStamp != value)
				{
					// The old value is recorded before it is overwritten, so the tracker keeps the
					// value from before this change.
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
	
		/// <summary>
		/// Validation requires Number to be non-null and between 1 and 255 characters.
		/// </summary>
		private string _number;
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorActivityBudgetScenarioNumberLength__", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorActivityBudgetScenarioNumberLength__", MessageTemplateResourceType = typeof(Resources))]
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
	
		/// <summary>
		/// The five Description_n slots may be null (IgnoreNulls skips validation then) and are
		/// otherwise limited to 255 characters.
		/// </summary>
		private string _Description_0;
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNulls]
		public string Description_0
		{
			get { return _Description_0; }
			set
			{
				if (_Description_0 != value)
				{
					_Description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}
	
		private string _Description_1;
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNulls]
		public string Description_1
		{
			get { return _Description_1; }
			set
			{
				if (_Description_1 != value)
				{
					_Description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}
	
		private string _Description_2;
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNulls]
		public string Description_2
		{
			get { return _Description_2; }
			set
			{
				if (_Description_2 != value)
				{
					_Description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}
	
		private string _Description_3;
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNulls]
		public string Description_3
		{
			get { return _Description_3; }
			set
			{
				if (_Description_3 != value)
				{
					_Description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}
	
		private string _Description_4;
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNulls]
		public string Description_4
		{
			get { return _Description_4; }
			set
			{
				if (_Description_4 != value)
				{
					_Description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}
	
		private bool _isLocked;
		[DataMember(EmitDefaultValue = false)]
		public bool IsLocked
		{
			get { return _isLocked; }
			set
			{
				if (_isLocked != value)
				{
					_isLocked = value;
					OnPropertyChanged("IsLocked");
				}
			}
		}
	
		/// <summary>
		/// Validation requires ActivityBudgetType to be non-null and 1 to 64 characters long.
		/// </summary>
		private string _activityBudgetType;
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorActivityBudgetScenarioActivityBudgetTypeLength_", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorActivityBudgetScenarioActivityBudgetTypeLength_", MessageTemplateResourceType = typeof(Resources))]
		public string ActivityBudgetType
		{
			get { return _activityBudgetType; }
			set
			{
				if (_activityBudgetType != value)
				{
					_activityBudgetType = value;
					OnPropertyChanged("ActivityBudgetType");
				}
			}
		}
	
	    #endregion
	    #region Navigation Properties
	
		private TrackableCollection<ActivityBudget> _activityBudgets;
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(ActivityBudget), Ruleset = "Graph")]
		public TrackableCollection<ActivityBudget> ActivityBudgets
		{ 
			// Creating the collection on first read and hooking FixupActivityBudgets at the same
			// time means every change made through this property gets a back reference and
			// tracking.
			get
			{
				if (_activityBudgets == null)
				{
					_activityBudgets = new TrackableCollection<ActivityBudget>();
					_activityBudgets.CollectionChanged += FixupActivityBudgets;
				}
				return _activityBudgets;
			}
			set
			{
				if (!ReferenceEquals(_activityBudgets,  value))
				{
					// Replacing the whole collection is only allowed while tracking is off; once
					// tracking is on, callers must change the existing collection instead.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set Graph properties when ChangeTrackingEnabled is true");
					}
					// The handler is moved from the old collection to the new one, so changes to a
					// collection that was replaced no longer update this entity.
					if (_activityBudgets != null)
					{
						_activityBudgets.CollectionChanged -= FixupActivityBudgets;
					}
					_activityBudgets = value;
					if (_activityBudgets != null)
					{
						_activityBudgets.CollectionChanged += FixupActivityBudgets;
					}
					OnNavigationPropertyChanged("ActivityBudgets");
				}
			}
		}
	
		private Translatable _description;
		public ITranslatable Description
		{
			get
			{
				if (_description == null)
				{
		          // Built once and cached; the five selectors map the Description_0 to
		          // Description_4 slots to the "Description" property named in the MultiLanguage
		          // attribute.
		          _description = new Translatable<ActivityBudgetScenario>(this, "Description", s => s.Description_0, s => s.Description_1, s => s.Description_2, s => s.Description_3, s => s.Description_4);
				}
		        return _description;
			}
		}
	    #endregion
	    #region ChangeTracking
	
	    protected virtual void OnPropertyChanged(String propertyName)
	    {
	        // Added and Deleted are kept as they are, so editing a new entity does not turn it
	        // into an update and editing a deleted one does not undo the deletion.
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
	    /// Unlike OnPropertyChanged, this only notifies listeners and leaves the tracker state
	    /// unchanged.
	    /// </summary>
	    protected virtual void OnNavigationPropertyChanged(String propertyName)
	    {
	        if (_propertyChanged != null)
	        {
	            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	        }
	    }
	    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	        { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
	    private event PropertyChangedEventHandler _propertyChanged;
	    private ObjectChangeTracker _changeTracker;

	    [DataMember(EmitDefaultValue = false)]
	    public ObjectChangeTracker ChangeTracker
	    {
	        get
	        {
	            // Created lazily and subscribed at once, so the Deleted handling below also
	            // applies to a tracker that was never assigned explicitly.
	            if (_changeTracker == null)
	            {
	            _changeTracker = new ObjectChangeTracker();
	            _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
	            }
	            return _changeTracker;
	        }
           set
           {
              // The subscription follows the assigned tracker: the old one is unhooked first, so a
              // discarded tracker can no longer clear this entity's navigation properties.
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
	
	    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
	    {
	        // When the tracker moves to Deleted, the child collection is cleared through
	        // ClearNavigationProperties.
	        if (e.NewState == ObjectState.Deleted)
	        {
	            ClearNavigationProperties();
	        }
	    }
	
		[IgnoreDataMember]
		protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// While this flag is set, FixupActivityBudgets returns at once, so items added while
			// the graph is read keep the references that were serialized.
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on only after the whole object has been read, so the setter
			// calls made during deserialization are not recorded as changes.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
	
		[IgnoreDataMember]
		protected bool IsSerializing { get; private set; }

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
	
	    protected virtual void ClearNavigationProperties()
	    {
	        ActivityBudgets.Clear();
	    }
	
	    #endregion

	    #region Fixup

	        private void FixupActivityBudgets(object sender, NotifyCollectionChangedEventArgs e)
	        {
				// Skipping here also skips recording, so collections filled during deserialization
				// do not show up as additions.
				if (IsDeserializing)
				{
					return;
				}
				if (e.NewItems != null)
				{
					foreach (ActivityBudget item in e.NewItems)
					{
						// The back reference is set for every new item, whether or not tracking is
						// on.
						item.ActivityBudgetScenario = this;
						if (ChangeTracker.ChangeTrackingEnabled)
						{
							// An untracked item added to a tracked scenario starts tracking first,
							// so its later changes are recorded as well.
							if (!item.ChangeTracker.ChangeTrackingEnabled)
							{
								item.StartTracking();
							}
	                        ChangeTracker.RecordAdditionToCollectionProperties("ActivityBudgets", item);
						}
					}
	            }
	            if (e.OldItems != null)
	            {
	                foreach (ActivityBudget item in e.OldItems)
	                {
	                    // The back reference is cleared only if it still points here; an item
	                    // already moved to another scenario keeps its new parent.
	                    if (ReferenceEquals(item.ActivityBudgetScenario, this))
	                    {
	                        item.ActivityBudgetScenario = null;
	                    }
	                    if (ChangeTracker.ChangeTrackingEnabled)
	                    {
	                        ChangeTracker.RecordRemovalFromCollectionProperties("ActivityBudgets", item);
	                    }
	            }
	        }
	    }
	
	    #endregion

	    #region IPocoExtension
	    public ValidationResults Validate()
		{
			// Validates against every ruleset that GetAllRulesets returns, passing null as the
			// first argument.
			return this.Validate(null, this.GetAllRulesets());
		}
	
		public string SearchQuery
		{
			get
			{
				return "";
			}
		}
		
		public SysEnumPair DisplayActivityBudgetType 
		{
			// Finds the first ActivityBudgetType enum entry whose WorkingValue matches the stored
			// string; if none matches, FirstOrDefault returns the default value.
			get { return SysEnumBase<ActivityBudgetType>.Items.FirstOrDefault( sysEnum => sysEnum.WorkingValue == ActivityBudgetType ); }
		}
	    #endregion
	}
}
