namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Poco;
    
    
    /// <summary>
    /// There are no comments for EMailOperation.
    /// </summary>
    [KnownTypeAttribute(typeof(Email))]
    [DataContract(IsReference=true)]
    public class EMailOperation : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged {
        
        private PocoMetadata __metadata;
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        
        private System.Guid _Id;
        
        private long _TimeStamp;
        
        private string _Type;
        
        private System.Nullable<System.Guid> _EmailId;
        
        private Email _Email;
        
        /// <summary>
        /// Default constructor. Assigns a new Id and invokes OnCtor when it is defined.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute()]
        public EMailOperation() {
            this._Id = System.Guid.NewGuid();
            System.Reflection.MethodInfo ctorMethodInfo = this.GetType().GetMethod("OnCtor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if ((ctorMethodInfo != null)) {
                object ctorMethodInfoResult = ctorMethodInfo.Invoke(this, null);
            }
        }
        
        /// <summary>
        /// There are no comments for Property State.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }

        /// <summary>
        /// There are no comments for Property Metadata.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata {
            get {
                return this.__metadata;
            }
            set {
                this.__metadata = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property ExtendedColumns.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public Dictionary<string, object> ExtendedColumns {
            get {
                if ((this.extendedColumns == null)) {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if (this.ChangeTracker.State != ObjectState.Added) {
                            throw new System.InvalidOperationException("The property Id is part of the object's key (EMailOperations.Id) and c" +
                                    "annot be changed.");
                        }
                    }
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public long TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                if ((this._TimeStamp != value)) {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        /// <summary>
        /// There are no comments for Type in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceName="ErrorEMailOperationTypeLength_", MessageTemplateResourceType=typeof(PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorEMailOperationTypeLength_", MessageTemplateResourceType=typeof(PocoContext.Properties.Resources))]
        public string Type {
            get {
                return this._Type;
            }
            set {
                if ((this._Type != value)) {
                    this._Type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        /// <summary>
        /// There are no comments for EmailId in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> EmailId {
            get {
                return this._EmailId;
            }
            set {
                if ((this._EmailId != value)) {
                    this.ChangeTracker.RecordOriginalValue("EmailId", this._EmailId);
                    if (!IsDeserializing) {
                        if ((this.Email != null)) {
                            if ((this.Email.Id != value)) {
                                this.Email = null;
                            }
                        }
                    }
                    this._EmailId = value;
                    this.OnPropertyChanged("EmailId");
                }
            }
        }
        /// <summary>
        /// There are no comments for Email in the schema.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public Email Email {
            get {
                return this._Email;
            }
            set {
                if ((this._Email != value)) {
                    Email oldEmail = this._Email;
                    this._Email = value;
                    this.FixupNavigationProperties(oldEmail, false);
                    this.OnNavigationPropertyChanged("Email");
                }
            }
        }
        /// <summary>
        /// This method is called by the setters of scalar properties, and sets the state of the POCO to Modified
        /// unless it is Added or Deleted.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnPropertyChanged(string propertyName) {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// This method is called when a navigation property changes to call the PropertyChanged event handler,
        /// without changing the POCO's state to modified.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// We define this object's state, separate from its navigation properties.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }

        private bool _IsDeserializing;
        /// <summary>
        /// Determines whether the object is currently being deserialized
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected bool IsDeserializing {
            get {
                return this._IsDeserializing;
            }
            private set {
                this._IsDeserializing = value;
            }
        }
        
        /// <summary>
        /// This method is called before the object is deserialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// This method is called when the object is deserialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        private bool _IsSerializing;
        /// <summary>
        /// Determines whether the object is currently being serialized
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected bool IsSerializing {
            get {
                return this._IsSerializing;
            }
            private set {
                this._IsSerializing = value;
            }
        }
        /// <summary>
        /// This method is called before the object is serialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        /// <summary>
        /// This method is called after the object is serialized
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }
        /// <summary>
        /// Call this method when you want to clear all navigation properties as well as set their
        /// corresponding foreign key properties to null. This is usually done when deleting an entity.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void ClearNavigationProperties() {
            this.Email = null;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        private void FixupNavigationProperties(Email item, bool add = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((item != null)) {
                if (item.EMailOperations.Contains(this)) {
                    bool removed = item.EMailOperations.Remove(this);
                }
            }
            if ((this.Email != null)) {
                if (!this.Email.EMailOperations.Contains(this)) {
                    this.Email.EMailOperations.Add(this);
                }
                this.EmailId = this.Email.Id;
            }
            else {
                if (!add) {
                    this.EmailId = default(System.Nullable<System.Guid>);
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Email")
                        && (this.ChangeTracker.OriginalValues["Email"] == this.Email)) {
                    bool removed = this.ChangeTracker.OriginalValues.Remove("Email");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("Email", item);
                }
                if ((this.Email != null)) {
                    if (!this.Email.ChangeTracker.ChangeTrackingEnabled) {
                        this.Email.StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// Generic Validate method. Retrieves all internal validation rules including those included
        /// as attributes on the entity properties, and on all sub-objects.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ValidationResults Validate() {
            return this.Validate(null, this.GetAllRulesets());
        }
        
        /// <summary>
        /// Get the full-text searchable query used for a search index.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public string SearchQuery {
            get {
                return "";
            }
        }

        /// <summary>
        /// There are no comments for DisplayType.
        /// </summary>
        public SysEnumPair DisplayType
        {
            get
            {
                return SysEnumBase<Metrics.EMailOperationType>.Items.FirstOrDefault(p => p.WorkingValue == Type);
            }
        }
    }
}
