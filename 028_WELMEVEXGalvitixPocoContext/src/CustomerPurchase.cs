namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Threading;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Poco;
    
    #region Entity
    
    [DataContract(IsReference = true)]
    public class CustomerPurchase : global::WELMEVEX.Core.Poco.IObjectWithChangeTracker, global::WELMEVEX.Core.Poco.IPoco, global::WELMEVEX.Core.Poco.ISearchable, INotifyPropertyChanged
    {
    
        #region Constructor
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public CustomerPurchase()
        {
            _id = Guid.NewGuid();
    
            MethodInfo initializeMethod = this.GetType().GetMethod("InitializePartial", BindingFlags.Public | BindingFlags.Instance);
            if (initializeMethod != null) 
            {
                initializeMethod.Invoke(this, null);
            }
        }
        #endregion
    
        #region ObjectState
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }
        #endregion
    
        #region Metatdata
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(Order = 99, EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public global::WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }
        #endregion
    
        #region Extended Columns
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns 
        {
            get
            {
                if(extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        #endregion
    
        #region Primitive Properties
    
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                        if (State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The ID cannot be changed when State is not Added or Unchanged");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Int64 TimeStamp
        {
            get
            {
                return _timeStamp;
            }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private System.Int64 _timeStamp;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Decimal TotalPurchase
        {
            get
            {
                return _totalPurchase;
            }
            set
            {
                if (_totalPurchase != value)
                {
                    _totalPurchase = value;
                    OnPropertyChanged("TotalPurchase");
                }
            }
        }
        private System.Decimal _totalPurchase;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.DateTime? LastPurchaseDate
        {
            get
            {
                return _lastPurchaseDate;
            }
            set
            {
                if(_lastPurchaseDate != value)
                {
                    _lastPurchaseDate = value;
                    OnPropertyChanged("LastPurchaseDate");
                }
            }
        }
        private System.DateTime? _lastPurchaseDate;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Int64 SequenceAtReset
        {
            get
            {
                return _sequenceAtReset;
            }
            set
            {
                if (_sequenceAtReset != value)
                {
                    _sequenceAtReset = value;
                    OnPropertyChanged("SequenceAtReset");
                }
            }
        }
        private System.Int64 _sequenceAtReset;
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    
        #region Navigation Properties
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    
        #region INotifyPropertyChanged Members
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                //make the event handler thread safe
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = this._propertyChanged;
                do
                {
                    original = current;
                    PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref this._propertyChanged, newEvent, original);
                } while (!object.ReferenceEquals(original, current));			
            }
            remove
            {
                //make the event handler thread safe
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = this._propertyChanged;
                do
                {
                    original = current;
                    PropertyChangedEventHandler newEvent = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref this._propertyChanged, newEvent, original);
                } while (!object.ReferenceEquals(original, current));		
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                if(this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return this._changeTracker; 
            }
            set 
            {
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                
                this._changeTracker = value;
                
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region DeserializingMethods
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region SerializingMethods
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
        
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        #region ClearNavigationProperties
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

        #region Validation
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return global::WELMEVEX.Core.Poco.IPocoExtension.Validate<CustomerPurchase>(this, (Type[])null, global::WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<CustomerPurchase>(this));
        }
        #endregion
        #region ISearch
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return string.Empty; } }

        #endregion
    }
    #endregion
    
}
