/*
 * Models a self-tracking entity that links one weekly report to one AP accounting setup, with two
 * decimal amounts and three child collections: entries, on-hold payments and payments. Scalar
 * setters raise change notification, move the shared ObjectChangeTracker to Modified and hand old
 * values to it. Navigation setters call a Fixup method that keeps the foreign-key Guid, the
 * report's back-collection and the tracker's original values in step. Collection edits reach their
 * Fixup handlers through CollectionChanged, which point each child back at this object. While
 * data-contract deserialization runs, IsDeserializing suppresses these fixups, and tracking is
 * switched on when it ends; a change to Deleted clears every navigation property.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// The KnownType list lets the data-contract serializer accept the related entity types in this
	/// graph. IsReference = true writes shared and cyclic references, such as a child pointing back
	/// at this object, as references rather than copies.
	/// </summary>
	[KnownType(typeof(WeeklyReport))]
	[KnownType(typeof(WeeklyReportEntry))]
	[KnownType(typeof(APAccountingSetup))]
	[KnownType(typeof(WeeklyReportOnHoldPayment))]
	[KnownType(typeof(WeeklyReportPayment))]
	[DataContract(IsReference = true)]
	public  class WeeklyReportAccountingSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		[ExcludeFromCodeCoverage]
		public WeeklyReportAccountingSetup()
		{
			// The key is written to the field, bypassing the Id setter, so construction neither
			// raises PropertyChanged nor touches the change tracker.
			_Id = System.Guid.NewGuid();
			MethodInfo initializeMethod = GetType().GetMethod("", BindingFlags.Instance | BindingFlags.Public);
			// The looked-up method is invoked, with no arguments, only when reflection returned
			// one; a null result simply ends construction.
			if (initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}

		#region Primitive Properties
		
		[DataMember(EmitDefaultValue = false)]
		public  System.Guid Id 
		{ 
			get 
			{ 
				return _Id; 
			}
			set 
			{ 
				// Assigning the same Guid does nothing. Once tracking is on, the key may change
				// only in the Added state: a tracked object in any other state, such as Modified,
				// throws here, while a newly added one takes the new key.
				if (_Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("The Id of an object can be changed only when the object is in ObjectState.Added state.");
					}
					
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _Id;
		
		[DataMember(EmitDefaultValue = false)]
		public  long TimeStamp 
		{ 
			get 
			{ 
				return _TimeStamp; 
			}
			set 
			{ 
				if (_TimeStamp != value)
				{
					// The old value goes to the tracker before the field is overwritten; swapping
					// these two lines would pass the new value instead.
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long _TimeStamp;

		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		public  System.Guid WeeklyReportId 
		{ 
			get 
			{ 
				return _WeeklyReportId; 
			}
			set 
			{ 
				if (_WeeklyReportId != value)
				{
					ChangeTracker.RecordOriginalValue("WeeklyReportId", _WeeklyReportId);
					// Outside deserialization, a loaded WeeklyReport whose Id no longer matches
					// the new key is dropped, so reference and key cannot disagree. During
					// deserialization the two arrive as separate members and must not clear each
					// other.
					if (!IsDeserializing)
					{
						if (WeeklyReport != null)
						{
							if (WeeklyReport.Id != value)
							{
								// Clearing the reference runs FixupWeeklyReport, which removes
								// this object from the old report's WeeklyReportAccountingSetups.
								// With the reference now null, it leaves WeeklyReportId alone, and
								// the assignment below stores the new key.
								WeeklyReport = null;
							}
						}
					}
					_WeeklyReportId = value;
					OnPropertyChanged("WeeklyReportId");
				}
			}
		}
		private System.Guid _WeeklyReportId;
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		public  System.Guid APAccountingSetupId 
		{ 
			get 
			{ 
				return _APAccountingSetupId; 
			}
			set 
			{ 
				if (_APAccountingSetupId != value)
				{
					ChangeTracker.RecordOriginalValue("APAccountingSetupId", _APAccountingSetupId);
					if (!IsDeserializing)
					{
						if (APAccountingSetup != null)
						{
							if (APAccountingSetup.Id != value)
							{
								// Clearing runs FixupAPAccountingSetup, which writes Guid.Empty
								// back through this setter in a nested call; this call then
								// continues and overwrites it. Example: key A with setup A loaded,
								// set to B: the nested call stores Empty, then this call stores B,
								// leaving the setup null and the key B.
								APAccountingSetup = null;
							}
						}
					}
					_APAccountingSetupId = value;
					OnPropertyChanged("APAccountingSetupId");
				}
			}
		}
		private System.Guid _APAccountingSetupId;
		
		[DataMember(EmitDefaultValue = false)]
		public  decimal APBalance 
		{ 
			get 
			{ 
				return _APBalance; 
			}
			set 
			{ 
				if (_APBalance != value)
				{
					// Unlike the key properties, the two amounts pass no original value to the
					// tracker; the change still marks the object Modified through
					// OnPropertyChanged.
					_APBalance = value;
					OnPropertyChanged("APBalance");
				}
			}
		}
		private decimal _APBalance;
		
		[DataMember(EmitDefaultValue = false)]
		public  decimal APDiscountOnHold 
		{ 
			get 
			{ 
				return _APDiscountOnHold; 
			}
			set 
			{ 
				if (_APDiscountOnHold != value)
				{
					_APDiscountOnHold = value;
					OnPropertyChanged("APDiscountOnHold");
				}
			}
		}
		private decimal _APDiscountOnHold;
		#endregion
		#region Navigation Properties
		
		[DataMember(EmitDefaultValue = false)]
		public  APAccountingSetup APAccountingSetup
		{
			get
			{
				return _APAccountingSetup;
			}
			set
			{
			    // The field is swapped before the fixup runs, so FixupAPAccountingSetup reads the
			    // new reference from the property and gets the old one as its argument.
			    if (!ReferenceEquals(_APAccountingSetup, value))
				{
				    var previousValue = _APAccountingSetup;
					_APAccountingSetup = value;
					FixupAPAccountingSetup(previousValue);
					// Navigation changes notify listeners without touching the state; the key
					// assignment inside the fixup is what marks the object Modified.
					OnNavigationPropertyChanged("APAccountingSetup");
				}
			}
		}
		private APAccountingSetup _APAccountingSetup;
		
		[DataMember(EmitDefaultValue = false)]
		public  WeeklyReport WeeklyReport
		{
			get
			{
				return _WeeklyReport;
			}
			set
			{
			    if (!ReferenceEquals(_WeeklyReport, value))
				{
				    var previousValue = _WeeklyReport;
					_WeeklyReport = value;
					FixupWeeklyReport(previousValue);
					OnNavigationPropertyChanged("WeeklyReport");
				}
			}
		}
		private WeeklyReport _WeeklyReport;
		
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(WeeklyReportEntry), Ruleset = "Graph")]
		public  TrackableCollection<WeeklyReportEntry> WeeklyReportEntries
		{
			get
			{
				// Creating the collection on first read also subscribes the fixup handler, so
				// children added to a never-assigned collection are still wired back to this
				// object.
				if (_WeeklyReportEntries == null)
				{
					_WeeklyReportEntries = new TrackableCollection<WeeklyReportEntry>();
					_WeeklyReportEntries.CollectionChanged += FixupWeeklyReportEntries;
				}
				return _WeeklyReportEntries;
			}
			set
			{
				if (!ReferenceEquals(_WeeklyReportEntries, value))
				{
					// Replacing the whole collection is refused while tracking is on: a
					// replacement raises no CollectionChanged for its items, so none would be
					// recorded as additions or pointed back at this object.
					if (ChangeTracker.ChangeTrackingEnabled)
						throw new InvalidOperationException("Cannot set the FK to a new object when the ChangeTracker is enabled. First disable it using DisableObjectChangeTracker()");
				
					// The handler moves from the old collection to the new one, so edits to the
					// detached collection no longer reach this object. A null value leaves nothing
					// attached until the getter creates a fresh collection.
					if (_WeeklyReportEntries != null)
					{
						_WeeklyReportEntries.CollectionChanged -= FixupWeeklyReportEntries;
					}
					_WeeklyReportEntries = value;
					if (_WeeklyReportEntries != null)
					{
						_WeeklyReportEntries.CollectionChanged += FixupWeeklyReportEntries;
					}
					OnNavigationPropertyChanged("WeeklyReportEntries");
				}
			}
		}
		private TrackableCollection<WeeklyReportEntry> _WeeklyReportEntries;
		
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(WeeklyReportOnHoldPayment), Ruleset = "Graph")]
		public  TrackableCollection<WeeklyReportOnHoldPayment> WeeklyReportOnHoldPayments
		{
			get
			{
				if (_WeeklyReportOnHoldPayments == null)
				{
					_WeeklyReportOnHoldPayments = new TrackableCollection<WeeklyReportOnHoldPayment>();
					_WeeklyReportOnHoldPayments.CollectionChanged += FixupWeeklyReportOnHoldPayments;
				}
				return _WeeklyReportOnHoldPayments;
			}
			set
			{
				if (!ReferenceEquals(_WeeklyReportOnHoldPayments, value))
				{
					// Same replacement rules as WeeklyReportEntries, applied to the on-hold
					// payments.
					if (ChangeTracker.ChangeTrackingEnabled)
						throw new InvalidOperationException("Cannot set the FK to a new object when the ChangeTracker is enabled. First disable it using DisableObjectChangeTracker()");
				
					if (_WeeklyReportOnHoldPayments != null)
					{
						_WeeklyReportOnHoldPayments.CollectionChanged -= FixupWeeklyReportOnHoldPayments;
					}
					_WeeklyReportOnHoldPayments = value;
					if (_WeeklyReportOnHoldPayments != null)
					{
						_WeeklyReportOnHoldPayments.CollectionChanged += FixupWeeklyReportOnHoldPayments;
					}
					OnNavigationPropertyChanged("WeeklyReportOnHoldPayments");
				}
			}
		}
		private TrackableCollection<WeeklyReportOnHoldPayment> _WeeklyReportOnHoldPayments;
		
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(WeeklyReportPayment), Ruleset = "Graph")]
		public  TrackableCollection<WeeklyReportPayment> WeeklyReportPayments
		{
			get
			{
				if (_WeeklyReportPayments == null)
				{
					_WeeklyReportPayments = new TrackableCollection<WeeklyReportPayment>();
					_WeeklyReportPayments.CollectionChanged += FixupWeeklyReportPayments;
				}
				return _WeeklyReportPayments;
			}
			set
			{
				if (!ReferenceEquals(_WeeklyReportPayments, value))
				{
					// Same replacement rules as WeeklyReportEntries, applied to the payments.
					if (ChangeTracker.ChangeTrackingEnabled)
						throw new InvalidOperationException("Cannot set the FK to a new object when the ChangeTracker is enabled. First disable it using DisableObjectChangeTracker()");
				
					if (_WeeklyReportPayments != null)
					{
						_WeeklyReportPayments.CollectionChanged -= FixupWeeklyReportPayments;
					}
					_WeeklyReportPayments = value;
					if (_WeeklyReportPayments != null)
					{
						_WeeklyReportPayments.CollectionChanged += FixupWeeklyReportPayments;
					}
					OnNavigationPropertyChanged("WeeklyReportPayments");
				}
			}
		}
		private TrackableCollection<WeeklyReportPayment> _WeeklyReportPayments;
		#endregion
		#region ChangeTracking
	
		#region ObjectState
		
        [ExcludeFromCodeCoverage]
		public ObjectState State
		{
		    get { return ChangeTracker.State; }
		}

        #endregion
        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
			// Any state other than Added or Deleted becomes Modified, so an edit to a new object
			// still counts as an insert, and an edit to a deleted one still counts as a delete.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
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
        /// The event is implemented explicitly, so subscribers reach it only through
        /// INotifyPropertyChanged; both raisers above fire the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value;}
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracker

        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, so the rest of this class reads
                // ChangeTracker without null checks. The state handler is attached whenever a
                // tracker is created or assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the outgoing tracker before adopting the new one stops a replaced
                // tracker's move to Deleted from clearing this object's navigation properties.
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
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the tracker reports a move to Deleted, this object is detached from its parents
            // and its child collections are emptied.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        /// <summary>
        /// True only between the two deserialization callbacks. While it is set, every fixup
        /// returns early and the key setters skip their navigation check, because members arrive in
        /// serializer order and would otherwise rewrite one another.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
	    [OnDeserializing]
	    [ExcludeFromCodeCoverage]
	    public void OnDeserializingMethod(StreamingContext context)
	    {
	        IsDeserializing = true;
	    }

	    [OnDeserialized]
	    [ExcludeFromCodeCoverage]
	    public void OnDeserializedMethod(StreamingContext context)
	    {
	        IsDeserializing = false;
			// Tracking is switched on only after all members are in place, so the values just read
			// are not passed to the tracker as changes.
			ChangeTracker.ChangeTrackingEnabled = true;
	    }


        /// <summary>
        /// Order = 99 makes the serializer write Metadata after the members that have no order.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        /// <summary>
        /// The backing field itself is the data member: a dictionary that was never touched stays
        /// null and is not emitted, and the getter below creates it on demand.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] 
        private Dictionary<string, object> _extendedColumns;

        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return _extendedColumns ?? (_extendedColumns = new Dictionary<string, object>()); }
        }
        /// <summary>
        /// Set and cleared by the serialization callbacks below, so it is true only while this
        /// object is being written.
        /// </summary>
        protected bool IsSerializing { get; private set; }
	    [OnSerializing]
	    [ExcludeFromCodeCoverage]
	    public void OnSerializingMethod(StreamingContext context)
	    {
	        IsSerializing = true;
	    }

	    [OnSerialized]
	    [ExcludeFromCodeCoverage]
	    public void OnSerializedMethod(StreamingContext context)
	    {
	        IsSerializing = false;
	    }

        [ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
		
			// These assignments go through the setters and fixups, so back-collections are updated
			// too. APAccountingSetupId becomes Guid.Empty, while WeeklyReportId keeps its value.
			// Each Clear goes through the collection's CollectionChanged subscription.
			APAccountingSetup = null;
			WeeklyReport = null;
			
			WeeklyReportEntries.Clear();
			
			WeeklyReportOnHoldPayments.Clear();
			
			WeeklyReportPayments.Clear();
		}
		
		
		// APAccountingSetup
		private void FixupAPAccountingSetup(APAccountingSetup previousValue)
		{
		    // Skipped during deserialization, because the key arrives as its own member and must
		    // not be overwritten from the reference.
		    if (IsDeserializing)
		    {
		        return;
		    }
		
			if (APAccountingSetup != null)
			{
				// The key follows the reference: a setup supplies its Id, and null supplies
				// Guid.Empty.
				APAccountingSetupId = APAccountingSetup.Id;
			}
			else
			{
				APAccountingSetupId = System.Guid.Empty;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
                // If the new reference equals the stored original, the change has been undone and
                // the entry is dropped; otherwise the previous reference is passed on. Example:
                // from S1, assigning S2 passes S1 to RecordOriginalValue; if S1 is what was
                // stored, assigning S1 again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("APAccountingSetup")
                    && ReferenceEquals(ChangeTracker.OriginalValues["APAccountingSetup"], this.APAccountingSetup))
                {
                    ChangeTracker.OriginalValues.Remove("APAccountingSetup");
                }
                else
                {
				    ChangeTracker.RecordOriginalValue("APAccountingSetup", previousValue);
                }
				if (this.APAccountingSetup != null)
				{
                    // A newly attached setup that is not yet tracking is started, so it is tracked
                    // along with this object.
                    if (!this.APAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
						this.APAccountingSetup.StartTracking();
					}
				}
			}
		}
		
		// WeeklyReport
		private void FixupWeeklyReport(WeeklyReport previousValue)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
		
			// This side keeps the report's WeeklyReportAccountingSetups in step: this object
			// leaves the old report's collection and joins the new one. The Contains checks keep a
			// repeated call from adding it twice. Unlike the setup fixup, a null report leaves
			// WeeklyReportId unchanged.
			if (previousValue != null)
			{
				if (previousValue.WeeklyReportAccountingSetups.Contains(this))
				{
					previousValue.WeeklyReportAccountingSetups.Remove(this);
				}
			}
			
			if (WeeklyReport != null)
			{
				if (!WeeklyReport.WeeklyReportAccountingSetups.Contains(this))
				{
					WeeklyReport.WeeklyReportAccountingSetups.Add(this);
				}
				
				WeeklyReportId = WeeklyReport.Id;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
                // Same undo check as in FixupAPAccountingSetup: returning to the stored original
                // report drops the entry; any other change passes the previous report on.
                if (ChangeTracker.OriginalValues.ContainsKey("WeeklyReport")
                    && ReferenceEquals(ChangeTracker.OriginalValues["WeeklyReport"], this.WeeklyReport))
                {
                    ChangeTracker.OriginalValues.Remove("WeeklyReport");
                }
                else
                {
				    ChangeTracker.RecordOriginalValue("WeeklyReport", previousValue);
                }
				if (this.WeeklyReport != null)
				{
                    if (!this.WeeklyReport.ChangeTracker.ChangeTrackingEnabled)
                    {
						this.WeeklyReport.StartTracking();
					}
				}
			}
		}
		
		// WeeklyReportEntries
		private void FixupWeeklyReportEntries(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
		
            // Each added entry is pointed back at this object and, while tracking is on, started
            // if needed and recorded as an addition. A removed entry is unlinked only if it still
            // points here, so an entry already moved to another setup keeps its new parent.
            if (e.NewItems != null)
            {
                foreach (WeeklyReportEntry item in e.NewItems)
                {
                    item.WeeklyReportAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
					{                        
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("WeeklyReportEntries", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (WeeklyReportEntry item in e.OldItems)
                {
                    if (ReferenceEquals(item.WeeklyReportAccountingSetup, this))
                    {
                        item.WeeklyReportAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
					{
	                    ChangeTracker.RecordRemovalFromCollectionProperties("WeeklyReportEntries", item);
					}
                }
            }
		}
		
		// WeeklyReportOnHoldPayments
		private void FixupWeeklyReportOnHoldPayments(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
		
            // Same handling as FixupWeeklyReportEntries, with additions and removals recorded
            // under WeeklyReportOnHoldPayments.
            if (e.NewItems != null)
            {
                foreach (WeeklyReportOnHoldPayment item in e.NewItems)
                {
                    item.WeeklyReportAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
					{                        
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("WeeklyReportOnHoldPayments", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (WeeklyReportOnHoldPayment item in e.OldItems)
                {
                    if (ReferenceEquals(item.WeeklyReportAccountingSetup, this))
                    {
                        item.WeeklyReportAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
					{
	                    ChangeTracker.RecordRemovalFromCollectionProperties("WeeklyReportOnHoldPayments", item);
					}
                }
            }
		}
		
		// WeeklyReportPayments
		private void FixupWeeklyReportPayments(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
		
            // Same handling as FixupWeeklyReportEntries, with additions and removals recorded
            // under WeeklyReportPayments.
            if (e.NewItems != null)
            {
                foreach (WeeklyReportPayment item in e.NewItems)
                {
                    item.WeeklyReportAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
					{                        
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("WeeklyReportPayments", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (WeeklyReportPayment item in e.OldItems)
                {
                    if (ReferenceEquals(item.WeeklyReportAccountingSetup, this))
                    {
                        item.WeeklyReportAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
					{
	                    ChangeTracker.RecordRemovalFromCollectionProperties("WeeklyReportPayments", item);
					}
                }
            }
		}

		#endregion

        [ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			// Validation runs against every ruleset that GetAllRulesets returns for this type, so
			// the Graph rules on the keys and child collections are checked along with any others.
			return IPocoExtension.Validate<WeeklyReportAccountingSetup>(this, null, IPocoExtension.GetAllRulesets<WeeklyReportAccountingSetup>(this));
		}

        [ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get { return ""; }
		}
	}
}
