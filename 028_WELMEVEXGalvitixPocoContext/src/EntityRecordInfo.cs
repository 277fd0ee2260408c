namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Metadata.Edm;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using System.Reflection;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Galvitix.PocoContext.Properties;
    
    
    [DataContract(IsReference=true)]
    public class EntityRecordInfo : IEntityRecordInfo, IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        
        private PocoMetadata _metadata;
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        
        private Guid _id;

        private long _timeStamp;

        private string _createdBy;

        private System.DateTime _createdOn;

        private string _updatedBy;

        private Nullable<System.DateTime> _updatedOn;

        private ObjectChangeTracker _changeTracker;

        private bool _isDeserializing;

        private bool _isSerializing;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public EntityRecordInfo() {
            this._id = System.Guid.NewGuid();
            MethodInfo customInitMethod = GetType().GetMethod($"Init{nameof(EntityRecordInfo)}", BindingFlags.Public | BindingFlags.Instance);
            if (customInitMethod != null) {
                customInitMethod.Invoke(this, null);
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }
        
        [DataMember(EmitDefaultValue=false, Order=99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get
            {
                return this._metadata;
            }
            set
            {
                this._metadata = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed");
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                if (this._timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEntityRecordInfoCreatedByLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorEntityRecordInfoCreatedByLength_", MessageTemplateResourceType = typeof(Resources))]
        [DataMember(EmitDefaultValue=false)]
        public string CreatedBy
        {
            get
            {
                return this._createdBy;
            }
            set
            {
                if (this._createdBy != value)
                {
                    this._createdBy = value;
                    this.OnPropertyChanged("CreatedBy");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public System.DateTime CreatedOn
        {
            get
            {
                return this._createdOn;
            }
            set
            {
                if (this._createdOn != value)
                {
                    this._createdOn = value;
                    this.OnPropertyChanged("CreatedOn");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorEntityRecordInfoUpdatedByLength_", MessageTemplateResourceType = typeof(Resources))]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue=false)]
        public string UpdatedBy
        {
            get
            {
                return this._updatedBy;
            }
            set
            {
                if (this._updatedBy != value)
                {
                    this._updatedBy = value;
                    this.OnPropertyChanged("UpdatedBy");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<System.DateTime> UpdatedOn
        {
            get
            {
                return this._updatedOn;
            }
            set
            {
                if (this._updatedOn != value)
                {
                    this._updatedOn = value;
                    this.OnPropertyChanged("UpdatedOn");
                }
            }
        }


        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName) {
            if ((this.ChangeTracker.State != ObjectState.Added)
                && (this.ChangeTracker.State != ObjectState.Deleted)) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Change Tracking
    
        #region INotifyPropertyChanged Members
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region ObjectWithChangeTracker Members
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public ObjectChangeTracker ChangeTracker 
        { 
            get 
            { 
                if (_changeTracker == null) 
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += OnObjectStateChangingHandler;
                }

                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null) 
                {
                    _changeTracker.ObjectStateChanging -= OnObjectStateChangingHandler;
                }
                
                _changeTracker = value;
                if (_changeTracker != null) 
                {
                    _changeTracker.ObjectStateChanging += OnObjectStateChangingHandler;
                }

            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void OnObjectStateChangingHandler(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted) 
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
    
        #region Extension Methods
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }
    
    
        [OnDeserializing, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        
        [OnDeserialized, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get
            {
                return _isSerializing;
            }
            private set
            {
                _isSerializing = value;
            }
        }
    
        [OnSerializing, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
    
        [OnSerialized, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }
    
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate<EntityRecordInfo>(null, this.GetAllRulesets<EntityRecordInfo>());
        }
    
        #endregion
        #endregion
    
        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "Not supported";
            }
        }
    }
}
