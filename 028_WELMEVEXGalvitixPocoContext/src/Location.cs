/*
 * Location is a change-tracked entity that keeps its scalar foreign-key ids and its object
 * references to related entities matched with each other. Setting a reference runs a fix-up that
 * copies the related Id into the matching id property, records the previous reference with the
 * tracker when tracking is on, and starts tracking on the new related object. Setting an id that
 * disagrees with the loaded reference drops that reference. ParentLocation and the Locations
 * collection update each other, so the parent/child hierarchy stays two-way. Serialization
 * callbacks turn the fix-ups off while data arrives and switch tracking on once deserialization
 * finishes.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Galvitix.PocoContext.Properties;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so a parent and
    /// the children that point back to it are written once rather than looping; the KnownType list
    /// names the related types the serializer may meet in the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Location))]
    [KnownType(typeof(Customer))]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(TaxAuthorityNumberSet))]
    [KnownType(typeof(InventoryControlAccountSet))]
    [KnownType(typeof(TaxGroup))]
    [UpdateType(typeof(TaxAuthorityNumber))]
    [UpdateType(typeof(InventoryControlAccount))]
    [UpdateType(typeof(InventoryControlAccountSet))]
    [UpdateType(typeof(Location))]
    [UpdateType(typeof(ControlAccount))]
    [UpdateType(typeof(Relationship))]
    [UpdateType(typeof(TaxAuthorityNumberSet))]
    [UpdateType(typeof(EMailOperation))]
    [UpdateType(typeof(Email))]
    [UpdateType(typeof(Contact))]
    [UpdateType(typeof(Address))]
    [UpdateType(typeof(Phone))]
    [MultiLanguage("Description")]
    public class Location : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        /// <summary>
        /// Serialized even though private, and left out of the payload while still null because
        /// EmitDefaultValue is false; the ExtendedColumns getter creates it on first read.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        /// <summary>
        /// Given a fresh Guid by the constructor; once the object is tracked and not Added, the Id
        /// setter refuses to change it.
        /// </summary>
        private System.Guid _Id;
        private long _TimeStamp;
        private string _Description_0;
        private string _Description_1;
        private string _Description_2;
        private string _Description_3;
        private string _Description_4;
        private Nullable<System.Guid> _ParentLocationId;
        private Nullable<System.Guid> _InventoryControlAccountSetId;
        private string _Number;
        private Nullable<System.Guid> _CustomerId;
        private Nullable<System.Guid> _ContactId;
        private Nullable<System.Guid> _TaxGroupId;
        private Nullable<System.Guid> _TaxAuthorityNumberSetId;
        /// <summary>
        /// The reference fields below are written only through their property setters in this
        /// class, and each of those setters runs a fix-up that keeps the matching id field in line.
        /// </summary>
        private InventoryControlAccountSet _InventoryControlAccountSet;
        private Location _ParentLocation;
        private Customer _Customer;
        /// <summary>
        /// Created on first read of Locations; whichever collection is stored here must have
        /// FixupLocations attached, or adds and removes stop updating the children's
        /// ParentLocation.
        /// </summary>
        private TrackableCollection<Location> _Locations;
        private Contact _Contact;
        private TaxAuthorityNumberSet _TaxAuthorityNumberSet;
        private TaxGroup _TaxGroup;
        /// <summary>
        /// Cached wrapper over the five Description_n columns, built on the first read of
        /// Description.
        /// </summary>
        private Translatable _Description;
        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged event; it is null while
        /// nothing is subscribed, hence the null checks before raising.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created lazily by the ChangeTracker getter, which also attaches
        /// HandleObjectStateChanging to it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Gives every constructed instance a new Guid, then looks up a public instance method
        /// named AutoAssignSecurityProperties on the runtime type and invokes it with no arguments
        /// if one exists. If the runtime type has no such method, construction ends with only the
        /// Id set.
        /// </summary>
        public Location()
        {
            _Id = System.Guid.NewGuid();
            // DBCONTEXT - Security
            
            MethodInfo SecurityDBContextInfo = this.GetType().GetMethod("AutoAssignSecurityProperties", BindingFlags.Public | BindingFlags.Instance);
            if (SecurityDBContextInfo != null)
            {
                var SecurityDBContext = SecurityDBContextInfo.Invoke(this, null);
            }
        }

        
        /// <summary>
        /// This property returns you the state of the entity.
        /// </summary>
        public ObjectState State
        {
            // Reading State goes through the ChangeTracker getter, so it creates a tracker if none
            // exists yet.
            get { return ChangeTracker.State; }
        }

        /// <summary>
        /// Order = 99 puts Metadata after the other data members in the serialized order, and a
        /// null value is left out entirely.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }

        /// <summary>
        /// Never returns null: the first read stores a new empty dictionary, and later reads return
        /// that same instance.
        /// </summary>
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the current value is a no-op even on a tracked object, so only a real
                // change can hit the key rule below.
                if (_Id != value)
                {
                    // Key rule: with tracking on, only an Added object may get a new Id, and any
                    // other state throws. With tracking off, the change goes through, and
                    // OnPropertyChanged may still mark the object Modified.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                    }

                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        #region Primitive Properties 

        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                // Example: TimeStamp 5 set to 6 records 5 under "TimeStamp" before the field is
                // overwritten; swapping the two lines would record 6 instead.
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// There are no comments for Description for the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorLocationDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        public string Description_0
        {
            // Null passes validation because of IgnoreNulls, and any other text must be 0 to 255
            // characters. String != compares by value, so assigning equal text raises no event.
            get
            {
                return _Description_0;
            }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

        /// <summary>
        /// There are no comments for Description for the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorLocationDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        public string Description_1
        {
            get
            {
                return _Description_1;
            }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

        /// <summary>
        /// There are no comments for Description for the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorLocationDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        public string Description_2
        {
            get
            {
                return _Description_2;
            }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

        /// <summary>
        /// There are no comments for Description for the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorLocationDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        public string Description_3
        {
            get
            {
                return _Description_3;
            }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

        /// <summary>
        /// There are no comments for Description for the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorLocationDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls()]
        public string Description_4
        {
            get
            {
                return _Description_4;
            }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }

        /// <summary>
        /// There are no comments for ParentLocationId in the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> ParentLocationId
        {
            get
            {
                return _ParentLocationId;
            }
            set
            {
                // Nullable comparison counts null and a value as different, so switching between
                // null and a Guid is a change, and null to null is not.
                if (_ParentLocationId != value)
                {
                    ChangeTracker.RecordOriginalValue("ParentLocationId", _ParentLocationId);
                    // While deserializing, the id and the reference can arrive in any order, so
                    // the mismatch check is skipped to keep one from clearing the other.
                    if (!IsDeserializing)
                    {
                        // Example: the id is A and the loaded ParentLocation has Id A; setting B
                        // drops the reference. Its fix-up removes this from the old parent's
                        // Locations and briefly sets the id to null through this setter, then the
                        // outer call stores B. Setting A again keeps the reference.
                        if (ParentLocation != null && ParentLocation.Id != value)
                        {
                            ParentLocation = null;
                        }
                    }
                    _ParentLocationId = value;
                    OnPropertyChanged("ParentLocationId");
                }
            }
        }

        /// <summary>
        /// There are no comments for InventoryControlAccountSetId in the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> InventoryControlAccountSetId
        {
            get
            {
                return _InventoryControlAccountSetId;
            }
            set
            {
                if (_InventoryControlAccountSetId != value)
                {
                    // Same pattern as ParentLocationId: record the old id, then drop a loaded
                    // InventoryControlAccountSet whose Id no longer matches, unless deserializing.
                    ChangeTracker.RecordOriginalValue("InventoryControlAccountSetId", _InventoryControlAccountSetId);
                    if (!IsDeserializing)
                    {
                        // Setting the id to null while a set is loaded also drops it, because the
                        // set's Id can't equal null.
                        if (InventoryControlAccountSet != null && InventoryControlAccountSet.Id != value)
                        {
                            InventoryControlAccountSet = null;
                        }
                    }
                    _InventoryControlAccountSetId = value;
                    OnPropertyChanged("InventoryControlAccountSetId");
                }
            }
        }

        /// <summary>
        /// There are no comments for Number for the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorLocationNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorLocationNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                if (_Number != value)
                {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        /// <summary>
        /// There are no comments for CustomerId in the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                if (_CustomerId != value)
                {
                    // Records the old CustomerId, then drops a loaded Customer whose Id differs
                    // from the new value. The drop's fix-up clears the id, and the assignment
                    // below then stores the new one.
                    ChangeTracker.RecordOriginalValue("CustomerId", _CustomerId);
                    if (!IsDeserializing)
                    {
                        if (Customer != null && Customer.Id != value)
                        {
                            Customer = null;
                        }
                    }
                    _CustomerId = value;
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        /// <summary>
        /// There are no comments for ContactId in the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> ContactId
        {
            get
            {
                return _ContactId;
            }
            set
            {
                if (_ContactId != value)
                {
                    // Same id/reference consistency rule as the other foreign keys, applied to
                    // Contact.
                    ChangeTracker.RecordOriginalValue("ContactId", _ContactId);
                    if (!IsDeserializing)
                    {
                        if (Contact != null && Contact.Id != value)
                        {
                            Contact = null;
                        }
                    }
                    _ContactId = value;
                    OnPropertyChanged("ContactId");
                }
            }
        }

        /// <summary>
        /// There are no comments for TaxGroupId in the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> TaxGroupId
        {
            get
            {
                return _TaxGroupId;
            }
            set
            {
                if (_TaxGroupId != value)
                {
                    // Same rule for TaxGroup: a loaded TaxGroup with a different Id is set to null
                    // before the new id is stored.
                    ChangeTracker.RecordOriginalValue("TaxGroupId", _TaxGroupId);
                    if (!IsDeserializing)
                    {
                        if (TaxGroup != null && TaxGroup.Id != value)
                        {
                            TaxGroup = null;
                        }
                    }
                    _TaxGroupId = value;
                    OnPropertyChanged("TaxGroupId");
                }
            }
        }

        /// <summary>
        /// There are no comments for TaxAuthorityNumberSetId in the schema.
        /// </summary>
        
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> TaxAuthorityNumberSetId
        {
            get
            {
                return _TaxAuthorityNumberSetId;
            }
            set
            {
                if (_TaxAuthorityNumberSetId != value)
                {
                    // Same rule for TaxAuthorityNumberSet; skipped while deserializing, so the
                    // serialized reference and id both survive.
                    ChangeTracker.RecordOriginalValue("TaxAuthorityNumberSetId", _TaxAuthorityNumberSetId);
                    if (!IsDeserializing)
                    {
                        if (TaxAuthorityNumberSet != null && TaxAuthorityNumberSet.Id != value)
                        {
                            TaxAuthorityNumberSet = null;
                        }
                    }
                    _TaxAuthorityNumberSetId = value;
                    OnPropertyChanged("TaxAuthorityNumberSetId");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for InventoryControlAccountSet in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public InventoryControlAccountSet InventoryControlAccountSet
        {
            get { return _InventoryControlAccountSet; }
            set
            {
               // Compared by reference, so assigning the same object does nothing, but an equal
               // copy with the same Id still runs the fix-up.
               if (!ReferenceEquals(_InventoryControlAccountSet, value))
               {
                  // The previous value is captured before the field changes so the fix-up can
                  // record it as the original and undo links held by the old object.
                  var previousValue = _InventoryControlAccountSet;
                  _InventoryControlAccountSet = value;
                  InventoryControlAccountSetChangedFixUp(previousValue);
                  // Raises PropertyChanged without touching State. Any Modified marking comes from
                  // the id setter that the fix-up calls.
                  OnNavigationPropertyChanged("InventoryControlAccountSet");
               }
            }
        }

        /// <summary>
        /// There are no comments for ParentLocation in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Location ParentLocation
        {
            get { return _ParentLocation; }
            set
            {
               if (!ReferenceEquals(_ParentLocation, value))
               {
                  var previousValue = _ParentLocation;
                  _ParentLocation = value;
                  // The fix-up moves this location out of the old parent's Locations and into the
                  // new parent's, then updates ParentLocationId.
                  ParentLocationChangedFixUp(previousValue);
                  OnNavigationPropertyChanged("ParentLocation");
               }
            }
        }

        /// <summary>
        /// There are no comments for Customer in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Customer Customer
        {
            get { return _Customer; }
            set
            {
               if (!ReferenceEquals(_Customer, value))
               {
                  var previousValue = _Customer;
                  _Customer = value;
                  // The fix-up copies Customer.Id into CustomerId, or clears CustomerId when
                  // Customer becomes null.
                  CustomerChangedFixUp(previousValue);
                  OnNavigationPropertyChanged("Customer");
               }
            }
        }

        /// <summary>
        /// There are no comments for Locations in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Location), Ruleset = "Graph")]
        public TrackableCollection<Location> Locations
        {
            // Lazily creates an empty collection and attaches FixupLocations, so callers can add
            // children without ever assigning a collection.
            get
            {
                if (_Locations == null)
                {
                    _Locations = new TrackableCollection<Location>();
                    _Locations.CollectionChanged += FixupLocations;
                }
                return _Locations;
            }
            set
            {
                if (!ReferenceEquals(_Locations, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off; on a
                    // tracked object, callers must Add and Remove through the existing collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                       throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
    
                    // Detaching from the old collection stops later edits to it from changing this
                    // parent's children. Items already in the new collection raise no
                    // CollectionChanged, so this assignment doesn't set their ParentLocation.
                    if (_Locations != null)
                    {
                       _Locations.CollectionChanged -= FixupLocations;
                    }
                    _Locations = value;
                    // A null assignment is allowed; the next read of Locations then creates a
                    // fresh empty collection.
                    if (_Locations != null)
                    {
                       _Locations.CollectionChanged += FixupLocations;
                    }
                    OnNavigationPropertyChanged("Locations");
                }
            }
        }

        /// <summary>
        /// There are no comments for Contact in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Contact Contact
        {
            get { return _Contact; }
            set
            {
               if (!ReferenceEquals(_Contact, value))
               {
                  var previousValue = _Contact;
                  _Contact = value;
                  // The fix-up keeps ContactId equal to Contact.Id and starts tracking on the new
                  // Contact when this object is tracked.
                  ContactChangedFixUp(previousValue);
                  OnNavigationPropertyChanged("Contact");
               }
            }
        }

        /// <summary>
        /// There are no comments for TaxAuthorityNumberSet in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public TaxAuthorityNumberSet TaxAuthorityNumberSet
        {
            get { return _TaxAuthorityNumberSet; }
            set
            {
               if (!ReferenceEquals(_TaxAuthorityNumberSet, value))
               {
                  var previousValue = _TaxAuthorityNumberSet;
                  _TaxAuthorityNumberSet = value;
                  // The fix-up writes TaxAuthorityNumberSetId, which marks this object Modified
                  // through OnPropertyChanged when the id actually changes.
                  TaxAuthorityNumberSetChangedFixUp(previousValue);
                  OnNavigationPropertyChanged("TaxAuthorityNumberSet");
               }
            }
        }

        /// <summary>
        /// There are no comments for TaxGroup in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public TaxGroup TaxGroup
        {
            get { return _TaxGroup; }
            set
            {
               if (!ReferenceEquals(_TaxGroup, value))
               {
                  var previousValue = _TaxGroup;
                  _TaxGroup = value;
                  // The fix-up copies TaxGroup.Id into TaxGroupId or nulls it, then records the
                  // previous TaxGroup for the tracker.
                  TaxGroupChangedFixUp(previousValue);
                  OnNavigationPropertyChanged("TaxGroup");
               }
            }
        }
    
        #endregion
        #region Translatable Properties
        /// <summary>
        /// This property handles the multi language of the Description
        /// The user can retrieve the correct property which is being Description_x
        /// </summary>
        public ITranslatable Description
        {
            // Built once and cached. The five selectors are passed in Description_0 to
            // Description_4 order, so the wrapper reads the live properties rather than copies.
            get
            {
                if(_Description == null)
                    _Description = new Translatable<Location>(this, "Description", l => l.Description_0, l => l.Description_1, l => l.Description_2, l => l.Description_3, l => l.Description_4);
              
                return _Description;
            }
        }

        #endregion

        #region ChangeTracking
        
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so an Added object stays Added after edits
            // and a Deleted one stays Deleted. Any other state, such as Unchanged, becomes
            // Modified. This runs even while tracking is off.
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
        /// Unlike OnPropertyChanged, this only notifies listeners; a reference change alone never
        /// changes State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference to attach a handler.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker 
        {
            // Lazily creates a tracker and attaches HandleObjectStateChanging, so every tracker
            // this object uses reports state changes back to it.
            get
            {
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Because ChangeTracker is a data member, the deserializer assigns it through this
            // setter, which moves the handler from any old tracker to the incoming one. Assigning
            // null detaches it, and the next read creates a new tracker.
            set
            {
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
        
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the tracker reports a move to Deleted, every reference and the child list are
            // cleared, so the deleted object drops its links to related entities.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        
        #region Association Fixup
        
        [OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // From here until OnDeserializedMethod runs, id setters skip their mismatch checks,
            // and every fix-up, including FixupLocations, returns at once, so incoming members are
            // stored as sent.
            IsDeserializing = true;
        }

        [OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, so an object received through
            // deserialization arrives tracked, and from then on the Id rule applies unless its
            // state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Set only by the serialization callbacks; derived classes can read it but not change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnSerializingAttribute()]
        public void OnSerializingMethod(StreamingContext context)
        {
            // Marks the span between the serializing and serialized callbacks; it is cleared again
            // in OnSerializedMethod.
            IsSerializing = true;
        }

        [OnSerializedAttribute()]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        protected bool IsSerializing { get; private set; }
        
        /// <summary>
        /// Each null assignment goes through its setter, so the matching id is cleared too, and
        /// setting ParentLocation to null takes this out of the parent's Locations. Virtual, so a
        /// derived class can clear more.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.InventoryControlAccountSet = null;
            this.ParentLocation = null;
            this.Customer = null;
            this.Locations.Clear();
            this.Contact = null;
            this.TaxAuthorityNumberSet = null;
            this.TaxGroup = null;
        }

        /// <summary>
        /// Runs after the InventoryControlAccountSet field changes: sync the id, update the
        /// tracker's record of the original reference, then make sure the new set is tracked.
        /// settingFK = true leaves the id alone when the reference becomes null.
        /// </summary>
        private void InventoryControlAccountSetChangedFixUp(InventoryControlAccountSet previousValue, bool settingFK = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (InventoryControlAccountSet != null)
            {
                this.InventoryControlAccountSetId = InventoryControlAccountSet.Id;
            }
            else if (!settingFK)
            {
                this.InventoryControlAccountSetId = null;
            }

            // Nothing is recorded and no related tracking starts while this object isn't tracked.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: changing set A to B records A; changing B back to A finds A stored and
                // equal to the current value, so the entry is removed and no reference change
                // stays pending.
                if (ChangeTracker.OriginalValues.ContainsKey("InventoryControlAccountSet")
                    && (ChangeTracker.OriginalValues["InventoryControlAccountSet"] == InventoryControlAccountSet))
                {
                    // Restoring to original state.
                    ChangeTracker.OriginalValues.Remove("InventoryControlAccountSet");
                }
                else
                {
                    // Saving original state
                    ChangeTracker.RecordOriginalValue("InventoryControlAccountSet", previousValue);
                }
                // Starting tracking on the newly referenced set lets its own changes be recorded
                // from then on.
                if (InventoryControlAccountSet != null && !InventoryControlAccountSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    InventoryControlAccountSet.StartTracking();
                }
            }
        }

        /// <summary>
        /// Like the other fix-ups, but it also keeps the parent's Locations collection two-way with
        /// this reference.
        /// </summary>
        private void ParentLocationChangedFixUp(Location previousValue, bool settingFK = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removing this from the old parent raises the old parent's FixupLocations. Since
            // _ParentLocation already holds the new parent, that handler's ReferenceEquals check
            // fails, and it leaves this reference alone.
            if (previousValue != null && previousValue.Locations.Contains(this))
            {
                previousValue.Locations.Remove(this);
            }
            if (ParentLocation != null)
            {
                // The Contains check prevents a duplicate. The Add raises the new parent's
                // FixupLocations, whose ParentLocation assignment is the same reference and so
                // does nothing.
                if (!ParentLocation.Locations.Contains(this))
                {
                    ParentLocation.Locations.Add(this);
                }
                // The id is written after the collection update, so ParentLocationId marks this
                // object Modified once the links are in place.
                this.ParentLocationId = ParentLocation.Id;
            }
            else if (!settingFK)
            {
                this.ParentLocationId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: moving from parent P to Q records P; moving back to P removes the
                // entry, leaving nothing pending for ParentLocation.
                if (ChangeTracker.OriginalValues.ContainsKey("ParentLocation")
                    && (ChangeTracker.OriginalValues["ParentLocation"] == ParentLocation))
                {
                    // Restoring to original state.
                    ChangeTracker.OriginalValues.Remove("ParentLocation");
                }
                else
                {
                    // Saving original state
                    ChangeTracker.RecordOriginalValue("ParentLocation", previousValue);
                }
                if (ParentLocation != null && !ParentLocation.ChangeTracker.ChangeTrackingEnabled)
                {
                    ParentLocation.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same three steps for Customer: sync CustomerId, keep or undo the tracker's record of the
        /// original, and start tracking the new Customer.
        /// </summary>
        private void CustomerChangedFixUp(Customer previousValue, bool settingFK = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Customer != null)
            {
                this.CustomerId = Customer.Id;
            }
            else if (!settingFK)
            {
                this.CustomerId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Customer")
                    && (ChangeTracker.OriginalValues["Customer"] == Customer))
                {
                    // Restoring to original state.
                    ChangeTracker.OriginalValues.Remove("Customer");
                }
                else
                {
                    // Saving original state
                    ChangeTracker.RecordOriginalValue("Customer", previousValue);
                }
                if (Customer != null && !Customer.ChangeTracker.ChangeTrackingEnabled)
                {
                    Customer.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fix-up for Contact; with settingFK true, a null Contact leaves ContactId as it was.
        /// </summary>
        private void ContactChangedFixUp(Contact previousValue, bool settingFK = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Contact != null)
            {
                this.ContactId = Contact.Id;
            }
            else if (!settingFK)
            {
                this.ContactId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Contact")
                    && (ChangeTracker.OriginalValues["Contact"] == Contact))
                {
                    // Restoring to original state.
                    ChangeTracker.OriginalValues.Remove("Contact");
                }
                else
                {
                    // Saving original state
                    ChangeTracker.RecordOriginalValue("Contact", previousValue);
                }
                if (Contact != null && !Contact.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contact.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fix-up for TaxAuthorityNumberSet; it does nothing while deserializing, so ids and
        /// references from the payload stay as sent.
        /// </summary>
        private void TaxAuthorityNumberSetChangedFixUp(TaxAuthorityNumberSet previousValue, bool settingFK = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (TaxAuthorityNumberSet != null)
            {
                this.TaxAuthorityNumberSetId = TaxAuthorityNumberSet.Id;
            }
            else if (!settingFK)
            {
                this.TaxAuthorityNumberSetId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxAuthorityNumberSet")
                    && (ChangeTracker.OriginalValues["TaxAuthorityNumberSet"] == TaxAuthorityNumberSet))
                {
                    // Restoring to original state.
                    ChangeTracker.OriginalValues.Remove("TaxAuthorityNumberSet");
                }
                else
                {
                    // Saving original state
                    ChangeTracker.RecordOriginalValue("TaxAuthorityNumberSet", previousValue);
                }
                if (TaxAuthorityNumberSet != null && !TaxAuthorityNumberSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    TaxAuthorityNumberSet.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fix-up for TaxGroup; setting the TaxGroup back to the recorded original removes the
        /// tracker entry instead of adding one.
        /// </summary>
        private void TaxGroupChangedFixUp(TaxGroup previousValue, bool settingFK = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (TaxGroup != null)
            {
                this.TaxGroupId = TaxGroup.Id;
            }
            else if (!settingFK)
            {
                this.TaxGroupId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxGroup")
                    && (ChangeTracker.OriginalValues["TaxGroup"] == TaxGroup))
                {
                    // Restoring to original state.
                    ChangeTracker.OriginalValues.Remove("TaxGroup");
                }
                else
                {
                    // Saving original state
                    ChangeTracker.RecordOriginalValue("TaxGroup", previousValue);
                }
                if (TaxGroup != null && !TaxGroup.ChangeTracker.ChangeTrackingEnabled)
                {
                    TaxGroup.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Handles changes to this location's Locations collection, keeping each child's
        /// ParentLocation pointing here and reporting each add and remove to the tracker when
        /// tracking is on.
        /// </summary>
        private void FixupLocations(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // This code is part of the ChangeTrackingMechanism
                foreach (Location item in e.NewItems)
                {
                    // Assigning the parent runs the child's ParentLocationChangedFixUp. That
                    // removes the child from any previous parent and sets its ParentLocationId,
                    // and it skips re-adding because this collection already contains the child.
                    item.ParentLocation = this;
                    if (ChangeTracker.ChangeTrackingEnabled) 
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // A new child is tracked before its addition is recorded, so both
                            // sides track the link.
                            item.StartTracking(); 
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Locations", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Location item in e.OldItems)
                {
                    // The child is only unhooked if it still points here. A child already moved to
                    // another parent keeps its new ParentLocation, so the removal from the old
                    // list doesn't undo the move.
                    if (ReferenceEquals(item.ParentLocation, this))
                    {
                        item.ParentLocation = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Locations", item);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// This method is used to validate this instance and returns an instance of ValidationResults. Because this
        /// instance being object, its validation will be done in the Graph ruleset.
        /// </summary>
        /// <returns>An instance of ValidationResults.</returns>
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            // Delegates to the two-argument Validate with null and the rulesets from
            // GetAllRulesets. The Graph ruleset on Locations validates each child location too.
            return this.Validate( null, this.GetAllRulesets() );
        }
        #region AllSearchableValues
        /// <summary>
        /// Property that is used to represent the SearchQuery used to update the SearchTracker table in the database.
        /// </summary>
        public string SearchQuery
        {
            // Returns the same fixed SQL text for every instance. It selects the five Description
            // columns as C0 to C4 plus the ID column, so the aliases follow the Description_0 to
            // Description_4 order.
            get
            {
                return "SELECT " +
                "[Location].[Description_0] as C0" +
                ",[Location].[Description_1] as C1" +
                ",[Location].[Description_2] as C2" +
                ",[Location].[Description_3] as C3" +
                ",[Location].[Description_4] as C4" +
                ",[Location].[ID] as ID FROM [BACRoutingDB].[dbo].[Location] [Location]";
            }
        }
        #endregion
    }
}
