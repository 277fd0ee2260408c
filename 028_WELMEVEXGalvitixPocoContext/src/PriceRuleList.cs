/*
 * PriceRuleList is a serializable, self-tracking entity holding a Guid key, a timestamp, five
 * description slots exposed together as a translatable Description, and two child collections of
 * PriceRule and CustomerDiscount. Scalar setters go through OnPropertyChanged, which moves the
 * lazily created ObjectChangeTracker to Modified unless it is Added or Deleted, then raises
 * PropertyChanged. Each child collection is created on first read and wired to a fixup handler
 * that sets the child's PriceRuleList back-reference and, while tracking is on, records additions
 * and removals. Fixup is skipped between the OnDeserializing and OnDeserialized callbacks, and
 * tracking is switched on once deserialization ends. When the tracker moves to Deleted, both
 * collections are cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Validation;



namespace WELMEVEX.Galvitix.PocoContext
{
	#region Entity Class
	/// <summary>
	/// IsReference=true makes the DataContractSerializer keep object identity, so the
	/// parent-to-child and child-to-parent references can be serialized without looping; the
	/// KnownType entries let the two child types appear in the serialized graph.
	/// </summary>
	[WELMEVEX.Core.Poco.MultiLanguage("Description")]
	[DataContractAttribute(IsReference=true)]
	[KnownType(typeof(PriceRule))]
	[KnownType(typeof(CustomerDiscount))]
	public class PriceRuleList : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		/// <summary>
		/// Order=99 places Metadata after the other data members, and EmitDefaultValue=false leaves
		/// it out when it is null.
		/// </summary>
		[DataMember(Order=99, EmitDefaultValue=false)]
		public PocoMetadata Metadata { get; set; }
		
		/// <summary>
		/// Serialized directly and omitted when null; the ExtendedColumns getter creates it on
		/// first access, so callers never see null.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
	
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public PriceRuleList()
		{
		
			// Assigning through the setter rather than the field creates the change tracker lazily
			// and runs OnPropertyChanged.
			this.Id = Guid.NewGuid();
		
	        // InitializeCollections is looked up by reflection as a public instance method and
	        // called with no arguments; if no such method exists, construction simply continues.
	        var method = this.GetType().GetMethod("InitializeCollections", BindingFlags.Public | BindingFlags.Instance );
	        if ( method != null )
	        {
	           	method.Invoke( this, null );
	        }
		}
	
		/// <summary>
		/// Reading State creates a change tracker if none exists yet.
		/// </summary>
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
	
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
	
		[DataMemberAttribute(EmitDefaultValue=false)]
		public Guid Id
		{
			get { return id; }
			set 
			{
                // Equal values are a no-op. While tracking is enabled the key may change only
                // while the entity is Added, so a new entity can still be re-keyed before it is
                // saved.
                if (id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The ID cannot be changed during change tracking");
                    }
                    
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
		}
		private Guid id;
		
		[DataMemberAttribute(EmitDefaultValue=false)]
		public long TimeStamp
		{
			get { return timeStamp; }
			set
			{
				if (timeStamp != value)
				{
					// The value before the change is recorded before it is overwritten, so the
					// tracker keeps it. The description setters record no original value.
					ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
    				timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}				
			}
		}
		private long timeStamp;
		
		[DataMemberAttribute(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceRuleListDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNullsAttribute()]
		public string Description_0
		{
			get { return description_0; }
			set
			{
				if (description_0 != value)
				{
    				description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}
		private string description_0;
		
		[DataMemberAttribute(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceRuleListDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNullsAttribute()]
		public string Description_1
		{
			get { return description_1; }
			set
			{
				if (description_1 != value)
				{
    				description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}
		private string description_1;
		
		[DataMemberAttribute(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceRuleListDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNullsAttribute()]
		public string Description_2
		{
			get { return description_2; }
			set
			{
				if (description_2 != value)
				{
    				description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}
		private string description_2;
		
		[DataMemberAttribute(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceRuleListDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNullsAttribute()]
		public string Description_3
		{
			get { return description_3; }
			set
			{
				if (description_3 != value)
				{
    				description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}
		private string description_3;
		
		[DataMemberAttribute(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceRuleListDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
		[IgnoreNullsAttribute()]
		public string Description_4
		{
			get { return description_4; }
			set
			{
				if (description_4 != value)
				{
    				description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}
		private string description_4;
	
		#endregion
		#region Navigation Properties
	
		[DataMemberAttribute(EmitDefaultValue=false)]
		[ObjectCollectionValidator(typeof(PriceRule), Ruleset = "Graph")]
		public TrackableCollection<PriceRule> PriceRules
		{
			get
			{
				// The fixup handler is attached at creation, so items added to the new collection
				// receive their back-reference at once.
				if (_PriceRules == null)
				{
					_PriceRules = new TrackableCollection<PriceRule>();
					_PriceRules.CollectionChanged += FixupPriceRules;
				}
				return _PriceRules;
			}
			set
		    {
		        // Assigning the same instance does nothing. Replacing the collection is refused
		        // while tracking is enabled. The handler is moved from the old collection to the
		        // new one, and items already in the assigned collection raise no
		        // CollectionChanged, so their back-references are left as they are.
		        if (!ReferenceEquals(_PriceRules, value))
		        {
		            if (ChangeTracker.ChangeTrackingEnabled)
		            {
		                throw new InvalidOperationException("Cannot set Value(s) while Change tracking is Enabled");
		            }
		            if (_PriceRules != null)
		            {
		                _PriceRules.CollectionChanged -= FixupPriceRules;
		            }
		            _PriceRules = value;
		            if (_PriceRules != null)
		            {
		                _PriceRules.CollectionChanged += FixupPriceRules;
		            }
		            // Raises PropertyChanged without touching the object state; collection
		            // membership is recorded by the fixup handlers instead.
		            OnNavigationPropertyChanged("PriceRules");
		        }
		    }
		}
		private TrackableCollection<PriceRule> _PriceRules;
		
		[DataMemberAttribute(EmitDefaultValue=false)]
		[ObjectCollectionValidator(typeof(CustomerDiscount), Ruleset = "Graph")]
		public TrackableCollection<CustomerDiscount> CustomerDiscounts
		{
			get
			{
				if (_CustomerDiscounts == null)
				{
					_CustomerDiscounts = new TrackableCollection<CustomerDiscount>();
					_CustomerDiscounts.CollectionChanged += FixupCustomerDiscounts;
				}
				return _CustomerDiscounts;
			}
			set
		    {
		        if (!ReferenceEquals(_CustomerDiscounts, value))
		        {
		            if (ChangeTracker.ChangeTrackingEnabled)
		            {
		                throw new InvalidOperationException("Cannot set Value(s) while Change tracking is Enabled");
		            }
		            if (_CustomerDiscounts != null)
		            {
		                _CustomerDiscounts.CollectionChanged -= FixupCustomerDiscounts;
		            }
		            _CustomerDiscounts = value;
		            if (_CustomerDiscounts != null)
		            {
		                _CustomerDiscounts.CollectionChanged += FixupCustomerDiscounts;
		            }
		            OnNavigationPropertyChanged("CustomerDiscounts");
		        }
		    }
		}
		private TrackableCollection<CustomerDiscount> _CustomerDiscounts;
	
		#endregion
		#region Translations
	
    	public ITranslatable Description
		{
			get
			{
	            // The Translatable is built on first access and cached. Accessor i in the array
	            // reads Description_i, so slot 2 maps to Description_2.
	            return _Description 
	               ?? (_Description = new Translatable<PriceRuleList>(
	                      this
	                    , "Description"
	                    , new Func<PriceRuleList, string>[] {
	                             r => r.Description_0
	                           , r => r.Description_1
	                           , r => r.Description_2
	                           , r => r.Description_3
	                           , r => r.Description_4
	                      } ));
			}
		}
		private Translatable _Description;
	
		#endregion
		#region ChangeTracking
	
	    protected virtual void OnPropertyChanged(String propertyName)
	    {
		    // Added and Deleted are kept, so a new entity stays an insert and a deleted one a
		    // delete; any other state becomes Modified. The state changes before listeners are
		    // notified.
		    if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
		    {
			    ChangeTracker.State = ObjectState.Modified;
		    }
	        if (_propertyChanged != null)
	        {
	            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	        }
	    }
	
	    protected virtual void OnNavigationPropertyChanged(String propertyName)
	    {
	        if (_propertyChanged != null)
	        {
	            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	        }
	    }
	
	    /// <summary>
	    /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
	    /// interface.
	    /// </summary>
	    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	    {
	        add { _propertyChanged += value; }
	        remove { _propertyChanged -= value; }
	    }
	    private event PropertyChangedEventHandler _propertyChanged;
	    private ObjectChangeTracker _changeTracker;
	
		[DataMemberAttribute(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			// Created lazily and subscribed so that a transition to Deleted clears the children.
			get
			{
	            if (_changeTracker == null)
	            {
	                _changeTracker = new ObjectChangeTracker();
	                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
	            }
	            return _changeTracker;
			}
			// The subscription moves with the tracker, so a replaced tracker no longer clears this
			// entity's collections. Setting null leaves no tracker, and the next read creates a
			// fresh one.
			set
			{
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
		
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			// Only a transition into Deleted triggers clearing; other transitions are ignored.
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
	    protected bool IsDeserializing { get; private set; }

	    [OnDeserializing]
	    public void OnDeserializingMethod(StreamingContext context)
	    {
	        IsDeserializing = true;
	    }

	    [OnDeserialized]
	    public void OnDeserializedMethod(StreamingContext context)
	    {
	        IsDeserializing = false;
	        // Every deserialized instance starts with tracking enabled, so afterwards its Id can
	        // change only while it is Added, and its collections cannot be replaced.
	        ChangeTracker.ChangeTrackingEnabled = true;
	    }

	    protected bool IsSerializing { get; private set; }

	    [OnSerializing]
	    public void OnSerializingMethod(StreamingContext context)
	    {
	        // IsSerializing is true only between this callback and OnSerializedMethod.
	        IsSerializing = true;
	    }

	    [OnSerializedAttribute()]
	    public void OnSerializedMethod(StreamingContext context)
	    {
	        IsSerializing = false;
	    }
	
	    protected virtual void ClearNavigationProperties()
	    {
			// Goes through the getters, which create an empty collection first if it is null.
			PriceRules.Clear();
			CustomerDiscounts.Clear();
	    }
	
	    private void FixupPriceRules(object sender, NotifyCollectionChangedEventArgs e)
	    {
	        // While deserializing, back-references and tracking records come from the serialized
	        // data, so no fixup is applied.
	        if (IsDeserializing)
	        {
	            return;
	        }
	    
	        if (e.NewItems != null)
	        {
	            foreach (PriceRule item in e.NewItems)
	            {
	                // The back-reference is set even when tracking is off; only the recording
	                // below depends on tracking.
	                item.PriceRuleList = this;
		            if (ChangeTracker.ChangeTrackingEnabled)
		            {
		                if (!item.ChangeTracker.ChangeTrackingEnabled)
		                {
		                    // A child added to a tracked parent starts tracking before the
		                    // addition is recorded, so later edits to the child are tracked as
		                    // well.
		                    item.StartTracking();
		                }
		                ChangeTracker.RecordAdditionToCollectionProperties("PriceRules", item);
		            }
	            }
	        }
	        
	        if (e.OldItems != null)
	        {
	            foreach (PriceRule item in e.OldItems)
	            {
	                // The reference is cleared only if it still points here. If an item moves from
	                // list A to list B, adding to B sets it to B, and removing from A then leaves
	                // it alone; in the other order, A clears it and B sets it, so either way it
	                // ends at B.
	                if (ReferenceEquals(item.PriceRuleList, this))
	                {
	                    item.PriceRuleList = null;
	                }
	                if (ChangeTracker.ChangeTrackingEnabled)
	                {
	                    ChangeTracker.RecordRemovalFromCollectionProperties("PriceRules", item);
	                }
	            }
	        }
	    }
	
	    private void FixupCustomerDiscounts(object sender, NotifyCollectionChangedEventArgs e)
	    {
	        // Same fixup as for PriceRules, applied to CustomerDiscount items under the
	        // "CustomerDiscounts" collection name.
	        if (IsDeserializing)
	        {
	            return;
	        }
	    
	        if (e.NewItems != null)
	        {
	            foreach (CustomerDiscount item in e.NewItems)
	            {
	                item.PriceRuleList = this;
		            if (ChangeTracker.ChangeTrackingEnabled)
		            {
		                if (!item.ChangeTracker.ChangeTrackingEnabled)
		                {
		                    item.StartTracking();
		                }
		                ChangeTracker.RecordAdditionToCollectionProperties("CustomerDiscounts", item);
		            }
	            }
	        }
	        
	        if (e.OldItems != null)
	        {
	            foreach (CustomerDiscount item in e.OldItems)
	            {
	                // Guards against detaching a discount that has already been attached to
	                // another list.
	                if (ReferenceEquals(item.PriceRuleList, this))
	                {
	                    item.PriceRuleList = null;
	                }
	                if (ChangeTracker.ChangeTrackingEnabled)
	                {
	                    ChangeTracker.RecordRemovalFromCollectionProperties("CustomerDiscounts", item);
	                }
	            }
	        }
	    }
	
		#endregion
		#region Validation

		
		/// <summary>
		/// Checks the entity against every ruleset that GetAllRulesets returns, in one call,
		/// passing null as the first argument.
		/// </summary>
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
		
		#endregion

		#region 	ISearchable Members
		public string SearchQuery
		{
			// Returns the same constant for every instance; no property of the entity feeds into
			// it.
			get
			{
				return "";
			}
		}
		#endregion
	}
	#endregion
	
}
