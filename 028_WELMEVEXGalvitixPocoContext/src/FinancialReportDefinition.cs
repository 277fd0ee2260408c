/*
 * Holds one financial report definition as a self-tracking entity: a key, a timestamp, a report
 * type, a number, five description slots read through one translatable accessor, optional links to
 * an account mapping and an account column set, and a collection of sections. Scalar setters
 * report changes through OnPropertyChanged, which moves the shared ObjectChangeTracker to
 * Modified. Link setters run fixup methods that keep each foreign-key id in step with its object
 * and record original values. Adding or removing sections sets or clears each section's
 * back-reference. During data-contract deserialization a flag suppresses all fixups, and change
 * tracking is switched on once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Services.Common;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Common.Utils;
using System.Reflection;
using WELMEVEX.Core.Validation;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;



namespace WELMEVEX.Galvitix.PocoContext
{
	//<summary>Domain Object of FinancialReportDefinition entity.</summary> 
	#pragma warning disable 1591
	[KnownType(typeof(AccountColumnSet))]
	[KnownType(typeof(AccountMapping))]
	[DataContract(IsReference=true)]
	[UpdateType(typeof(FRDSection))]
	[KnownType(typeof(FRDSection))]
	[UpdateType(typeof(PeriodicAmountSource))]
	[MultiLanguage("Description")]
	[UpdateType(typeof(AccountingColumn))]
	[UpdateType(typeof(FRDInterval))]
	[UpdateType(typeof(AccountColumnSet))]
	public class FinancialReportDefinition : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		/// <summary>
		/// The key is assigned first, then a public instance method named Initialize is looked up
		/// on the runtime type and called with no arguments if it exists. GetType() lets a derived
		/// type's Initialize be found. Private or static methods of that name are not matched by
		/// these binding flags.
		/// </summary>
		public FinancialReportDefinition()
		{
			// Writing the field directly skips the Id setter, so no key-change check runs and no
			// change is reported for a fresh object.
			_Id = Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		/// <summary>
		/// Reading State creates the tracker on first access, so it never fails on a new object.
		/// </summary>
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		#region Primitive Properties
		
		private PocoMetadata _Metadata;
		/// <summary>
		/// Order 99 places Metadata after the data members that have no explicit order.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
		    get { return _Metadata; }
		    set { _Metadata = value; }
		}
		


        /// <summary>
        /// The private field is the serialized member. The getter creates an empty dictionary on
        /// demand, so callers never see null and fill it in place, since there is no setter.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                }

                return _extendedColumns;
            }
        }
        
		private Guid _Id;
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get { return _Id; }
			// The key may change only while tracking is off or the object is still Added.
			// Otherwise it throws before writing, so the old key stays. Unlike TimeStamp, no
			// original value is recorded.
			set
			{

				if(_Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("Key properties can't be changed after the object has been saved.");
						}
					}

					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
			
		
		private long _TimeStamp;
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp
		{
			get { return _TimeStamp; }
			set
			{
				if(_TimeStamp != value)
				{
					// The old value is handed to the tracker before it is overwritten, so the
					// pre-change timestamp stays available.
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
			
		
		/// <summary>
		/// Validation requires a non-null report type of 1 to 64 characters. Number needs 1 to 255,
		/// and each description slot may be null or up to 255 characters.
		/// </summary>
		private string _ReportType;
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionReportTypeLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionReportTypeLength_")]
		public string ReportType
		{
			get { return _ReportType; }
			set
			{
				if(_ReportType != value)
				{
					_ReportType = value;
					OnPropertyChanged("ReportType");
				}
			}
		}
			
		
		
		private bool _IsComparative;
		[DataMember(EmitDefaultValue = false)]
		public bool IsComparative
		{
			get { return _IsComparative; }
			set
			{
				if (_IsComparative != value)
				{				
					_IsComparative = value;
					OnPropertyChanged("IsComparative");
				}
			}
		}
		
		
		private string _Number;
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionNumberLength__")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionNumberLength__")]

		public string Number
		{
			get { return _Number; }
			set
			{
				if(_Number != value)
				{
					_Number = value;
					OnPropertyChanged("Number");
				}
			}
		}
        
		private string _Description_0;
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionDescriptionLength__")]
		public string Description_0
		{
			get { return _Description_0; }
			set
			{
				if(_Description_0 != value)
				{
					_Description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}
        
		private string _Description_1;
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionDescriptionLength__")]
		public string Description_1
		{
			get { return _Description_1; }
			set
			{
				if(_Description_1 != value)
				{
					_Description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}
        
		private string _Description_2;
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionDescriptionLength__")]
		public string Description_2
		{
			get { return _Description_2; }
			set
			{
				if(_Description_2 != value)
				{
					_Description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}
        
		private string _Description_3;
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionDescriptionLength__")]
		public string Description_3
		{
			get { return _Description_3; }
			set
			{
				if(_Description_3 != value)
				{
					_Description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}
        
		private string _Description_4;
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorFinancialReportDefinitionDescriptionLength__")]
		public string Description_4
		{
			get { return _Description_4; }
			set
			{
				if(_Description_4 != value)
				{
					_Description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}
			
		
		private Guid? _AccountMappingId;
		[DataMember(EmitDefaultValue = false)]
		public Guid? AccountMappingId
		{
			get { return _AccountMappingId; }
			set
			{
				// Example of an id change that reaches this block: the id is A, AccountMapping has
				// Id A, and B is assigned. Clearing the link runs FixupAccountMapping, which calls
				// this setter again with null. That nested call sets the field to null, and this
				// outer call then writes B. The link is kept when its Id already equals the new
				// value, which is the case when FixupAccountMapping copies an id in. During
				// deserialization the link is never touched.
				if(_AccountMappingId != value)
				{
					ChangeTracker.RecordOriginalValue("AccountMappingId", _AccountMappingId);
					if (!IsDeserializing)
					{
						if (AccountMapping != null)
						{
							if (AccountMapping.Id != value)
							{
								AccountMapping = null;
							}
						}
					}
					_AccountMappingId = value;
					OnPropertyChanged("AccountMappingId");
				}
			}
		}
			
		
		private Guid? _AccountColumnSetId;
		[DataMember(EmitDefaultValue = false)]
		public Guid? AccountColumnSetId
		{
			get { return _AccountColumnSetId; }
			set
			{
				// This follows the same rule as AccountMappingId, applied to the AccountColumnSet
				// link.
				if(_AccountColumnSetId != value)
				{
					ChangeTracker.RecordOriginalValue("AccountColumnSetId", _AccountColumnSetId);
					if (!IsDeserializing)
					{
						if (AccountColumnSet != null)
						{
							if (AccountColumnSet.Id != value)
							{
								AccountColumnSet = null;
							}
						}
					}
					_AccountColumnSetId = value;
					OnPropertyChanged("AccountColumnSetId");
				}
			}
		}
        
		private AccountColumnSet _AccountColumnSet;
		[DataMember(EmitDefaultValue = false)]
		public AccountColumnSet AccountColumnSet
		{
			get { return _AccountColumnSet; }
			set
			{
				// Only assigning a different instance triggers work. The previous reference is
				// passed to the fixup so it can be recorded as the original.
				if (!ReferenceEquals(_AccountColumnSet, value))
				{
					var previousValue = _AccountColumnSet;
					_AccountColumnSet = value;
					FixupAccountColumnSet(previousValue);
					OnNavigationPropertyChanged("AccountColumnSet");
				}
			}
		}
		
		private AccountMapping _AccountMapping;
		[DataMember(EmitDefaultValue = false)]
		public AccountMapping AccountMapping
		{
			get { return _AccountMapping; }
			set
			{
				if (!ReferenceEquals(_AccountMapping, value))
				{
					var previousValue = _AccountMapping;
					_AccountMapping = value;
					FixupAccountMapping(previousValue);
					OnNavigationPropertyChanged("AccountMapping");
				}
			}
		}
		
		private TrackableCollection<FRDSection> _FRDSections;
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(FRDSection), Ruleset = "Graph")]
		public TrackableCollection<FRDSection> FRDSections
		{
		    // The getter creates the collection lazily and subscribes FixupFRDSections, so every
		    // later add or remove updates the sections' back-references.
		    get
		    {
				if(_FRDSections == null)
				{
					_FRDSections = new TrackableCollection<FRDSection>();
					_FRDSections.CollectionChanged += FixupFRDSections;
				}
				return _FRDSections;
		    }
		    set
		    {
		        if (!ReferenceEquals(_FRDSections, value))
		        {
		            // Replacing the whole collection is refused while tracking is on, because such
		            // a swap would not be recorded as item additions or removals.
		            if (ChangeTracker.ChangeTrackingEnabled)
		            {
		                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
		            }
		
		            if (_FRDSections != null)
		            {
		                // Unsubscribing stops the detached collection from still fixing up this
		                // object. Items already inside the new collection get no back-reference
		                // from this setter, because only later changes raise CollectionChanged.
		                _FRDSections.CollectionChanged -= FixupFRDSections;
		            }
		            _FRDSections = value;
		            if (_FRDSections != null)
		            {
		                _FRDSections.CollectionChanged += FixupFRDSections;
		            }
		            OnNavigationPropertyChanged("FRDSections");
		        }
		    }
		}
		private Translatable _Description;
		public ITranslatable Description
		{
			get 
			{
				if (_Description == null)
				{
					// The Translatable is built once and cached. It receives this object, the name
					// "Description" and getters for slots 0 to 4, in that order.
					_Description = new Translatable<FinancialReportDefinition>(this, "Description", new Func<FinancialReportDefinition, string>[] { p =>  p.Description_0 , p =>  p.Description_1 , p =>  p.Description_2 , p =>  p.Description_3 , p =>  p.Description_4  });
				}

				return _Description; 
			}
		}	

		#endregion 

		#region ChangeTracking 
		#region INotifyPropertyChanged implementation and helpers
		
		/// <summary>
		/// Handlers are excluded from serialization. The event is reachable only through the
		/// INotifyPropertyChanged interface.
		/// </summary>
		[field:NonSerialized]
		private event PropertyChangedEventHandler _propertyChanged;

		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		
		/// <summary>
		/// Added and Deleted states are kept, so a new object stays Added and a deleted one stays
		/// Deleted. Any other state becomes Modified. The event is raised after the state is
		/// updated.
		/// </summary>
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
		
		/// <summary>
		/// Navigation changes only raise the event and leave State alone, because the fixup methods
		/// record them as original values instead.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
		#region ChangeTrackingMembers
		
		private ObjectChangeTracker _ChangeTracker;
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{ 
				if (_ChangeTracker == null) 
				{
					_ChangeTracker = new ObjectChangeTracker();
					_ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _ChangeTracker; 
			}
			// The handler moves from the old tracker to the new one. A replaced tracker, such as
			// one assigned during deserialization, therefore no longer clears this object's links.
			set
			{
				if(_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_ChangeTracker = value;
				if(_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			// When the tracker reports a new state of Deleted, all links are dropped so the
			// deleted object no longer references its related objects.
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		private bool _IsDeserializing;
		protected bool IsDeserializing 
        { 
            get { return _IsDeserializing; }
            private set { _IsDeserializing = value; }
        }

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// While this flag is set, the fixups and the id setters skip link syncing. Members
			// arrive in serializer order, so an id assigned after its object must not clear that
			// object.
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Objects received through deserialization start out tracked.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		private bool _IsSerializing;
		protected bool IsSerializing 
        { 
            get { return _IsSerializing; }
            private set { _IsSerializing = value; }
        }

		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			// The flag is true only between the OnSerializing and OnSerialized callbacks and can
			// be read by derived types.
			IsSerializing = true;
		}

		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		
		#endregion

		#region ClearNavigationProperties

		protected virtual void ClearNavigationProperties()
		{
			// Each null assignment runs its fixup, which also nulls the matching id and records
			// the original. Reading FRDSections creates the collection if it is absent, so Clear
			// never runs on null.
			AccountColumnSet = null;
			AccountMapping = null;
			FRDSections.Clear();
		}
		#endregion
		#endregion
		
		#region 'Fixup' Methods
		private void FixupAccountColumnSet(AccountColumnSet previousValue, bool skipKeys = false)
		{
			// During deserialization the key and the original values are left exactly as the
			// serializer set them.
			if (IsDeserializing)
			{
				return;
			}	
			if (AccountColumnSet != null)
			{
				AccountColumnSetId = AccountColumnSet.Id;
			} 
			else if (!skipKeys)
			{
				AccountColumnSetId = null;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// If the recorded original is again the current reference, the net change is
				// nothing, so the entry is dropped. Example: A to B records A, and then B back to
				// A removes the entry. Otherwise the previous reference is recorded.
				if (ChangeTracker.OriginalValues.ContainsKey("AccountColumnSet")
					&& (ChangeTracker.OriginalValues["AccountColumnSet"] == AccountColumnSet))
				{
					ChangeTracker.OriginalValues.Remove("AccountColumnSet");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("AccountColumnSet", previousValue);
				}
				// A newly linked object that is not yet tracked starts tracking, so its own
				// changes are captured too.
				if (AccountColumnSet != null && !AccountColumnSet.ChangeTracker.ChangeTrackingEnabled)
				{
					AccountColumnSet.StartTracking();
				}
			}
		}
		
		private void FixupAccountMapping(AccountMapping previousValue, bool skipKeys = false)
		{
			// This mirrors FixupAccountColumnSet for the AccountMapping link. No caller here
			// passes skipKeys as true, so clearing the link always clears the id.
			if (IsDeserializing)
			{
				return;
			}	
			if (AccountMapping != null)
			{
				AccountMappingId = AccountMapping.Id;
			} 
			else if (!skipKeys)
			{
				AccountMappingId = null;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("AccountMapping")
					&& (ChangeTracker.OriginalValues["AccountMapping"] == AccountMapping))
				{
					ChangeTracker.OriginalValues.Remove("AccountMapping");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("AccountMapping", previousValue);
				}
				if (AccountMapping != null && !AccountMapping.ChangeTracker.ChangeTrackingEnabled)
				{
					AccountMapping.StartTracking();
				}
			}
		}

		private void FixupFRDSections(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				// A Replace change fills both NewItems and OldItems, so both blocks below can run
				// for one event.
				foreach (FRDSection item in e.NewItems)
				{
					item.FinancialReportDefinition = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
								item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("FRDSections", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (FRDSection item in e.OldItems)
				{
					// The back-reference is cleared only if it still points here. A section
					// already moved to another definition keeps its new owner.
					if (ReferenceEquals(item.FinancialReportDefinition, this))
					{
						item.FinancialReportDefinition = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("FRDSections", item);
					}
				}
			}
		}
		#endregion


	    public ValidationResults Validate()
	    {
	        // Every ruleset from GetAllRulesets is applied. The section collection validator is
	        // declared under the "Graph" ruleset, so sections are checked only when that ruleset
	        // is included.
	        return this.Validate<FinancialReportDefinition>(null, this.GetAllRulesets());
	    }
        
        public string SearchQuery
		{
			get
			{
                // The lambda is returned as text, not compiled here. Renaming any listed property
                // requires editing this string.
                return "x => new { x.ReportType , x.Number , x.Description_0, x.Description_1, x.Description_2, x.Description_3, x.Description_4 }";	
			}
		}
		
        public SysEnumPair DisplayReportType
	    {
		    get
		    {
				// This returns the first enum entry whose WorkingValue equals ReportType. It
				// yields the default value when nothing matches, for example when ReportType is
				// null.
				return SysEnumBase<Metrics.FRDType>.Items.FirstOrDefault(p => p.WorkingValue == this.ReportType);
            }
	    }
	}
	#pragma warning restore 1591
}
