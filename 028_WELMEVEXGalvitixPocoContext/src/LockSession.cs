/*
 * ======================================================================
 *
 * THIS IS A GENERATED FILE. DO NOT CHANGE ANY OF OUR CODE
 *
 * ======================================================================
 */





using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Galvitix.PocoContext.Metrics;   

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LockSession : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Keeps track of where this poco instance is in its life cycle
        /// and is used primarily to support change tracking.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State 
        { 
            get
            {
                return ChangeTracker.State;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get; set; }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                // Created on first read, so callers never see null here, even after deserializing
                // a record that was sent with no extended columns.
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }
        /// <summary>
        /// The backing field carries the DataMember, not the property, because the property has no
        /// setter; an empty or never-used dictionary is left null and omitted from the payload.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set 
            {
                if (_id != value) 
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only an object in the Added state may take a new Id once tracking is on;
                        // any other state throws, so a saved record keeps its identity. With
                        // tracking off, any assignment is allowed.
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The ID cannot be changed when the ChangeTracker is enabled.");
                        }	
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return _timeStamp;
            }
            set 
            {
                if (_timeStamp != value) 
                {
                    // The value before the change is handed to the tracker before the field moves,
                    // so it can keep the value that was loaded; none of the other properties
                    // record an original value.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _timeStamp;

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]    
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorLockSessionUserNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorLockSessionUserNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string UserName
        {
            get
            {
                return _userName;
            }
            set 
            {
                // Assigning an equal string is ignored, so no event is raised and the state does
                // not change.
                if (_userName != value) 
                {
                    _userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }
        private string _userName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.DateTime StartTime
        {
            get
            {
                return _startTime;
            }
            set 
            {
                if (_startTime != value) 
                {
                    _startTime = value;
                    OnPropertyChanged("StartTime");
                }
            }
        }
        private System.DateTime _startTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]    
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int LockSessionKey
        {
            get
            {
                return _lockSessionKey;
            }
            set 
            {
                if (_lockSessionKey != value) 
                {
                    _lockSessionKey = value;
                    OnPropertyChanged("LockSessionKey");
                }
            }
        }
        private int _lockSessionKey;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]    
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorLockSessionTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorLockSessionTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Type
        {
            get
            {
                return _type;
            }
            set 
            {
                // Only a real change is reported, so setting the same lock type again leaves the
                // state as it was.
                if (_type != value) 
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private string _type;		

        /// <summary>
        /// This is the extension point for the PropertyChanged Event.  
        /// It is fired when any property is changed on this class.
        /// No PropertyChanged event is fired for Navigation Properties.
        /// To listen for those events use the OnNavigationPropertyChanged
        /// Extension method.
        /// </summary>
        /// <param name="propertyName">The name of the associated property that just changed.</param>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            
            // Added and Deleted stay as they are: an edit to a new record must not turn it into an
            // update, and an edit to a deleted record must not bring it back. Every other state
            // becomes Modified.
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
        /// This is the extension point for the PropertyChanged Event for Navigation Properties.
        /// It is fired when a Navigation property is changed on this class.
        /// Note: this event will never fire if you are using enabling lazy loading, 
        ///       because a lazy load is technically not a property change but 
        ///       the initialization of the property.
        /// If you don't want to enable lazy loading, but you want to know when a navigation
        /// property is changed you need to take over the Get and Set methods for the property.
        /// </summary>
        /// <param name="propertyName">The name of the associated navigation property that just changed.</param>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this leaves the tracker state unchanged and only raises
            // the event.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The event is exposed only through the interface, so subscribers must go through
            // INotifyPropertyChanged.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        
        #region Constructor
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public LockSession()
        {
            // A fresh instance gets a new Guid, so it never starts with an empty Id;
            // deserialization then overwrites it with the sent value.
            _id = System.Guid.NewGuid();
            // The optional hook is found by reflection on the runtime type, so only a public
            // instance method named OnInitialized with no parameters on this class or a subclass
            // runs; if none exists, construction does nothing more.
            System.Reflection.MethodInfo m = this.GetType().GetMethod("OnInitialized", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (m != null)
            {
                m.Invoke(this, null);
            }
        }
        #endregion
        #region ChangeTracking
        
        /// <summary>
        /// Used to track changes made to this POCO.
        /// Use AcceptChanges to reset this Change Tracker.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A tracker is created on first read and hooked up at once, so State and every
                // setter can use it without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so the old tracker no
                // longer reaches this object and state changes on the new one are still seen.
                // Assigning null leaves the field null until the next read builds a fresh tracker.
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
        
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted clears navigation properties; for this class that call does
            // nothing unless a subclass overrides it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Deserializing Event Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is filled in and cleared again in OnDeserializedMethod.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on only after every member has been set, so the values read
            // from the payload neither throw in the Id setter nor get recorded as edits.
            IsDeserializing = false;
            // Reading ChangeTracker here also builds a tracker when the payload held none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region Serializing Event Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            // Cleared again in OnSerializedMethod; both methods are run by the serializer.
            IsSerializing = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        #region Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            // Validation uses every ruleset of this object, so the length and not-null rules on
            // UserName and Type all apply together.
            return IPocoExtension.Validate(this, null, this.GetAllRulesets());
        }
        #endregion

        #region SearchQuery
        /// <summary>
        /// Always empty: this record adds no text of its own to search queries.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return @""; } }
        #endregion
        
        public SysEnumPair DisplayType
        {
            get
            {
                // Type is matched exactly against each item's WorkingValue; if nothing matches, or
                // Type is null and no item has a null value, the result is null, so callers must
                // allow for a missing label.
                return SysEnumBase<LockSessionType>.Items.FirstOrDefault(dc => dc.WorkingValue == Type);
            }
        }
    }
}
