/*
 * Defines a change-tracked entity that links to one Fee and one InventoryControlAccountSet, each
 * through a Guid foreign key and an object reference. Setting either key or reference reconciles
 * the other: a mismatched key drops the reference, and a new reference writes its Id into the key
 * and, for Fee, updates Fee.FeeAccounts. Scalar changes move the ObjectChangeTracker to Modified
 * unless the entity is Added or Deleted. Old values are recorded in the tracker. A move to Deleted
 * clears both references. Serialization callbacks switch this reconciliation off while data
 * contract deserialization fills the fields, then turn tracking on.
 */
#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.Serialization;
	using WELMEVEX.Core.Common.Utils;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation.Validators;
	using Microsoft.Practices.EnterpriseLibrary.Validation;

    #region Contracts

    /// <summary>
    /// There are no comments for Entities.Contracts.FeeAccount in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [DataContract(IsReference=true)]
    [KnownType(typeof(InventoryControlAccountSet))]
    [KnownType(typeof(Fee))]
    public  class FeeAccount: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        /// <summary>
        /// Assigns a fresh key, then looks up a public instance method by name through reflection
        /// and invokes it with no arguments if the type has one, so construction succeeds whether
        /// or not such a method exists.
        /// </summary>
        public FeeAccount()
        {
            // Writes the field directly, bypassing the Id setter, so construction neither raises
            // PropertyChanged nor creates or touches the change tracker.
            _Id = Guid.NewGuid();
            var initializer = GetType().GetMethod("UNREADABLE_INITIALIZER", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        /// <summary>
        /// Reading State creates the tracker lazily through ChangeTracker if none exists yet.
        /// </summary>
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        #region Primitive Properties

        private Guid _Id;
        [DataMember(EmitDefaultValue = false)]
        
        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Equal values return early, so assigning the current key never throws, even on a
                // tracked, unmodified entity.
                if (_Id != value)
                {
                    // The key may change while tracking is off, or while tracking is on and the
                    // entity is Added; in every other tracked state the assignment throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The Key property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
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
            get
            {
                return _TimeStamp;
            }
            set
            {
                if (_TimeStamp != value)
                {
                    // TimeStamp has no key guard, so any tracked state accepts a new value and
                    // records the old one.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        private Guid _FeeId;
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        
        public Guid FeeId
        {
            get
            {
                return _FeeId;
            }
            set
            {
                if (_FeeId != value)
                {
                    ChangeTracker.RecordOriginalValue("FeeId", _FeeId);
                    // During deserialization the Fee reference may not match yet, so the mismatch
                    // check is skipped to keep a deserialized graph intact.
                    if (!IsDeserializing)
                    {
                        if (this.Fee != null)
                        {
                            // Example: Fee.Id is A and FeeId is set to B, so Fee becomes null and
                            // FixupFee removes this entity from A's FeeAccounts; if B equals
                            // Fee.Id the reference stays.
                            if (this.Fee.Id != value)
                            {
                                this.Fee = null;
                            }
                        }
                    }
                    _FeeId = value;
                    OnPropertyChanged("FeeId");
                }
            }
        }
        
        private Guid _InventoryControlAccountSetId;
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        
        public Guid InventoryControlAccountSetId
        {
            get
            {
                return _InventoryControlAccountSetId;
            }
            set
            {
                if (_InventoryControlAccountSetId != value)
                {
                    ChangeTracker.RecordOriginalValue("InventoryControlAccountSetId", _InventoryControlAccountSetId);
                    if (!IsDeserializing)
                    {
                        if (this.InventoryControlAccountSet != null)
                        {
                            if (this.InventoryControlAccountSet.Id != value)
                            {
                                this.InventoryControlAccountSet = null;
                            }
                        }
                    }
                    _InventoryControlAccountSetId = value;
                    OnPropertyChanged("InventoryControlAccountSetId");
                }
            }
        }
        #endregion

        #region Navigation Properties
        
        private Fee _Fee;
        [DataMember(EmitDefaultValue = false)]
        
        public Fee Fee
        {
            get
            {
                return _Fee;
            }
            set
            {
                // Compares by reference, so assigning a different instance with the same Id still
                // runs the fixup.
                if (!ReferenceEquals(_Fee, value))
                {
                    var previousValue = _Fee;
                    _Fee = value;
                    // The fixup runs after the field is updated, because it reads the new Fee and
                    // receives the old one as a parameter.
                    FixupFee(previousValue);
                    // Does not mark the entity Modified by itself; that happens when the fixup
                    // changes FeeId through its setter.
                    OnNavigationPropertyChanged("Fee");
                }
            }
        }
        
        private InventoryControlAccountSet _InventoryControlAccountSet;
        [DataMember(EmitDefaultValue = false)]
        
        public InventoryControlAccountSet InventoryControlAccountSet
        {
            get
            {
                return _InventoryControlAccountSet;
            }
            set
            {
                if (!ReferenceEquals(_InventoryControlAccountSet, value))
                {
                    var previousValue = _InventoryControlAccountSet;
                    _InventoryControlAccountSet = value;
                    FixupInventoryControlAccountSet(previousValue);
                    OnNavigationPropertyChanged("InventoryControlAccountSet");
                }
            }
        }
        #endregion
    #region ChangeTracking
    
        #region INotifyPropertyChanged
        
        [field: NonSerialized]
        private event PropertyChangedEventHandler PropertyChanged;
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are preserved, so editing a new entity keeps it Added rather than
            // downgrading it to Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raises the event without touching the tracker state, unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit implementation exposes the private event to INotifyPropertyChanged subscribers
        /// only.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }
        
        #endregion

        #region ChangeTracking Code
        
        /// <summary>
        /// Assigning null through the setters runs each fixup, so the entity leaves Fee.FeeAccounts
        /// and the set's key becomes Guid.Empty.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Fee = null;
            InventoryControlAccountSet = null;
        }
        #endregion
        #region Association Fixup
        
        private void FixupFee(Fee previousValue)
        {
            // Skipped during deserialization, which sets the fields and collections itself.
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.FeeAccounts.Contains(this))
            {
                previousValue.FeeAccounts.Remove(this);
            }
            
            // Setting FeeId afterwards does not null Fee again, because the FeeId setter sees
            // Fee.Id equal to the new value; clearing Fee leaves FeeId as it was.
            if (Fee != null)
            {
                if (!Fee.FeeAccounts.Contains(this))
                {
                    Fee.FeeAccounts.Add(this);
                }
                
                FeeId = Fee.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Uses reference equality on the stored object: reverting to the recorded original
                // removes the entry, so a round trip leaves no recorded change.
                if (ChangeTracker.OriginalValues.ContainsKey("Fee") && ChangeTracker.OriginalValues["Fee"] == this.Fee)
                {
                    ChangeTracker.OriginalValues.Remove("Fee");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fee", previousValue);
                }
                // A newly attached Fee that is not tracked starts tracking, so the whole reachable
                // graph is tracked together.
                if (Fee != null && !Fee.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fee.StartTracking();
                }
            }
        }
        
        private void FixupInventoryControlAccountSet(InventoryControlAccountSet previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // No inverse collection exists on InventoryControlAccountSet here, so only the key is
            // synchronised; clearing the reference sets the key to Guid.Empty.
            if (InventoryControlAccountSet != null)
            {
                InventoryControlAccountSetId = InventoryControlAccountSet.Id;
            }
            else
            {
                // With the reference null, the key setter's mismatch check is skipped, so this
                // assignment cannot recurse into the fixup.
                InventoryControlAccountSetId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("InventoryControlAccountSet") && ChangeTracker.OriginalValues["InventoryControlAccountSet"] == this.InventoryControlAccountSet)
                {
                    ChangeTracker.OriginalValues.Remove("InventoryControlAccountSet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("InventoryControlAccountSet", previousValue);
                }
                if (InventoryControlAccountSet != null && !InventoryControlAccountSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    InventoryControlAccountSet.StartTracking();
                }
            }
        }
        #endregion
    #endregion
        #region Extended Properties

        /// <summary>
        /// The private field is the serialized member, and EmitDefaultValue false omits it while no
        /// one has read ExtendedColumns.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns
        {
            get
            {
                // Created on first read, so callers never get null, but it stays null in
                // serialized output until accessed.
                if (extendedColumns == null)
                {
                    extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }
        #endregion
    
        /// <summary>
        /// Order 99 places Metadata after the members that have no explicit order.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        #region ChangeTracking
        #region IObjectWithChangeTracker
    
        private ObjectChangeTracker _changeTracker;
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created trackers are wired to HandleObjectStateChanging, so a move to
                // Deleted always reaches ClearNavigationProperties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes the old tracker before swapping, so a replaced tracker cannot clear
                // this entity's references later.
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
    
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted acts; other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
    
        #endregion
    
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Set before the serializer assigns members, which disables the fixups and the
        /// FeeId/InventoryControlAccountSetId mismatch checks.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Resets the flag and turns tracking on, so changes after deserialization are recorded
            // and key edits are guarded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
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
    
        #endregion
    	#region IPoco
       	/// <summary>
       	/// Runs the Validation Application Block validators of every ruleset found on FeeAccount,
       	/// including the Graph ruleset on both foreign keys.
       	/// </summary>
       	public ValidationResults Validate()
		{
		    return this.Validate<FeeAccount>(null, this.GetAllRulesets<FeeAccount>());
		}
	
	    #endregion
	    
   		/// <summary>
   		/// Returns a fixed value that does not depend on any property of the entity.
   		/// </summary>
   		public string SearchQuery
	    {
	        get
	        {
	            return "";
	        }
	    }
    }

    #endregion
}

#pragma warning restore 1591
