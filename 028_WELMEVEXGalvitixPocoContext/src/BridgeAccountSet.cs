/*
 * Models one tracked entity that holds a GUID key, a timestamp, a validated number string and a
 * child collection of BridgeAccount items. Scalar setters go through OnPropertyChanged, which
 * marks the change tracker Modified unless the object is Added or Deleted, and then raises
 * PropertyChanged. The key setter refuses changes once tracking is on, unless the object is still
 * Added. The child collection is wired to FixupBridgeAccounts, which sets each item's
 * back-reference and records additions and removals with the tracker. Serialization callbacks mark
 * the deserialization window so fixup is skipped while the graph is rebuilt, and they switch
 * tracking on afterwards; moving the tracker to Deleted empties the child collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Services.Providers;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;

using System.Collections.Specialized;



namespace WELMEVEX.Galvitix.PocoContext {
    // BridgeAccount
    [DataContract(IsReference=true)]
    [UpdateType(typeof(BridgeAccount))]
    [KnownType(typeof(BridgeAccount))]
    public class BridgeAccountSet : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
    
        /// <summary>
        /// Writes the key field directly rather than through Id, so construction raises no
        /// PropertyChanged event and creates no tracker. It then looks up a public instance method
        /// named OnCreated by reflection and calls it with no arguments only when such a method
        /// exists.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public BridgeAccountSet() {
            _Id = Guid.NewGuid();
    
            // call the plugin initializer if present
            global::System.Reflection.MethodInfo onCreatedMethod = this.GetType().GetMethod("OnCreated", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
            if (onCreatedMethod != null)
            {
              // The return value of OnCreated is discarded; only its side effects on this instance
              // matter.
              object dummy = onCreatedMethod.Invoke(this, null);
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectState State {
            // Reading State goes through the ChangeTracker getter, which creates and hooks up a
            // tracker on first use.
            get {
                return ChangeTracker.State;
            }
        }

        /// <summary>
        /// Order 99 makes the data contract serializer write Metadata after the members that have
        /// no Order. The setter neither marks the object Modified nor raises events.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public PocoMetadata Metadata {
            get {
                return _Metadata;
            }
            set {
                _Metadata = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private PocoMetadata _Metadata;

        /// <summary>
        /// With EmitDefaultValue false, a dictionary that was never created stays null and is left
        /// out of the serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private global::System.Collections.Generic.Dictionary<string, object> extendedColumns;

        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public global::System.Collections.Generic.Dictionary<string, object> ExtendedColumns
        {
            // The dictionary is created empty on first read, and there is no setter, so callers
            // fill it in place. Edits to it never reach the change tracker or PropertyChanged.
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new global::System.Collections.Generic.Dictionary<string, object>();
                }
    
                return extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public Guid Id {
            get {
                return _Id;
            }
            set {
                // Assigning the current value does nothing, so even a tracked, unchanged object
                // can safely be given its own key.
                if (_Id != value) {
                    // Key rule, for example: if tracking is on and the state is Unchanged, the
                    // assignment throws. A new object whose tracking is still off, or an Added
                    // one, accepts the new key.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                      if (this.ChangeTracker.State != ObjectState.Added)
                      {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or that the object is in the Added state.");
                      }
                    }
                    // Unlike TimeStamp, no original value is recorded for the key before it is
                    // overwritten.
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private Guid _Id;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public long TimeStamp {
            get {
                return _TimeStamp;
            }
            set {
                if (_TimeStamp != value) {
                    // The old value is recorded before the overwrite. Changing 5 to 7, for
                    // example, hands 5 to the tracker and then stores 7.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private long _TimeStamp;

        /// <summary>
        /// Both validators share one message resource. They run only when Validate is called, not
        /// in the setter, so null or empty strings and strings over 255 characters are stored
        /// freely and are reported only at validation.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorBridgeAccountSetNumberLength__")]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorBridgeAccountSetNumberLength__")]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String Number {
            get {
                return _Number;
            }
            set {
                // String inequality compares contents, so assigning an equal string from another
                // instance raises no event.
                if (_Number != value) {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private String _Number;

        /// <summary>
        /// Each child BridgeAccount is validated with its own rules under the Graph ruleset.
        /// </summary>
        [ObjectCollectionValidator(typeof(BridgeAccount), Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public TrackableCollection<BridgeAccount> BridgeAccounts
        {
            get
            {
                if (_BridgeAccounts == null)
                {
                    // The collection is created lazily and hooked to FixupBridgeAccounts right
                    // away, so every later add or remove keeps back-references and tracking in
                    // step.
                    _BridgeAccounts = new TrackableCollection<BridgeAccount>();
                    _BridgeAccounts.CollectionChanged += FixupBridgeAccounts;
                }
                return _BridgeAccounts;
            }
            set
            {
                // Reassigning the same collection instance is a no-op and passes the tracking
                // check.
                if (!ReferenceEquals(_BridgeAccounts, value))
                {
                    // A different collection can only be swapped in while tracking is off, because
                    // the tracker would not see a wholesale replacement.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
    
                    if (_BridgeAccounts != null)
                    {
                        // The old collection is unhooked so its later changes no longer call back
                        // into this object.
                        _BridgeAccounts.CollectionChanged -= FixupBridgeAccounts;
                    }
                    _BridgeAccounts = value;
                    // A null value is allowed here; the next read of BridgeAccounts then creates a
                    // fresh, hooked collection.
                    if (_BridgeAccounts != null)
                    {
                        _BridgeAccounts.CollectionChanged += FixupBridgeAccounts;
                    }
                    // A navigation change only notifies listeners and leaves the tracker state as
                    // it was.
                    OnNavigationPropertyChanged("BridgeAccounts");
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private TrackableCollection<BridgeAccount> _BridgeAccounts;
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected virtual void OnPropertyChanged(String propertyName) {
          // Added and Deleted are kept so that editing a new or deleted object does not turn it
          // into Modified. Any other state, such as Unchanged, becomes Modified.
          if (State != ObjectState.Added && State != ObjectState.Deleted)
          {
            ChangeTracker.State = ObjectState.Modified;
          }
          if (PropertyChanged != null)
          {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(String propertyName) {
          // Unlike OnPropertyChanged, this path never touches ChangeTracker.State.
          if (PropertyChanged != null)
          {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
        }
    
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Explicit implementation: listeners can subscribe only through an INotifyPropertyChanged
        /// reference, and they are forwarded to the private event below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                PropertyChanged += value;
            }
            remove {
                PropertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Change Tracking
    
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // A tracker created on first read is subscribed to state changes, so deletion can
                // empty the children.
                if (_ChangeTracker == null) {
                    _ChangeTracker = new ObjectChangeTracker();
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _ChangeTracker;
            }
            set {
                // The subscription moves from the old tracker to the new one, so a replaced
                // tracker stops driving this object.
                if (_ChangeTracker != null) {
                    _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _ChangeTracker = value;
                if (_ChangeTracker != null) {
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private ObjectChangeTracker _ChangeTracker;

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
          // Only a move to Deleted reacts here, by emptying the child collection; other state
          // changes are ignored.
          if (e.NewState == ObjectState.Deleted)
          {
            ClearNavigationProperties();
          }
        }
    
        #region Serialization Handlers
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected bool IsDeserializing {
            get {
                return _IsDeserializing;
            }
            private set {
                _IsDeserializing = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool _IsDeserializing;
    
        /// <summary>
        /// Set before members are read, so FixupBridgeAccounts ignores collection events while the
        /// graph is rebuilt.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnDeserializingMethod(StreamingContext context) {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized()]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnDeserializedMethod(StreamingContext context) {
            IsDeserializing = false;
            // Tracking is switched on after every deserialization, so a received object starts
            // tracking at once.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected bool IsSerializing {
            get {
                return _IsSerializing;
            }
            private set {
                _IsSerializing = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool _IsSerializing;
    
        /// <summary>
        /// IsSerializing is set for the length of the write and cleared in OnSerializedMethod.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnSerializingMethod(StreamingContext context) {
            IsSerializing = true;
        }
    
        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnSerializedMethod(StreamingContext context) {
            IsSerializing = false;
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected virtual void ClearNavigationProperties() {
            BridgeAccounts.Clear();
        }
        #endregion
    
        #region Association Fixup

        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        private void FixupBridgeAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the items arrive with their references already serialized, so
            // no back-reference or tracker entry is made.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (BridgeAccount item in e.NewItems)
                {
                    // Each added item is pointed back at this set before any tracking is done.
                    item.BridgeAccountSet = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// A child added to a tracked parent starts tracking itself if it was not
    					// already, so both ends of the link are tracked.
    					if (item.ChangeTracker.ChangeTrackingEnabled == false)
    					{
    						item.StartTracking();
    					}
    					// The addition is recorded under the property name BridgeAccounts, which
    					// must match the property.
    					ChangeTracker.RecordAdditionToCollectionProperties("BridgeAccounts", item);
    				}
    
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (BridgeAccount item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another set keeps its new parent.
                    if (ReferenceEquals(item.BridgeAccountSet, this))
                    {
                        item.BridgeAccountSet = null;
                    }
    
    				// Removals are recorded only while tracking is on, mirroring the rule for
    				// additions.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("BridgeAccounts", item);
    				}
    
                }
            }
        }
        #endregion
    
        #endregion

        #region Validation

        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ValidationResults Validate() {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion


    	#region Search
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string SearchQuery
        {
            get
            {
                return "GetAll_BridgeAccountSet";
            }
        }


    	#endregion



    }
}
