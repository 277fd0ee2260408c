namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;

    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(IsReference=true)]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.ActivityBudgetAmount))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.ActivityBudgetScenario))]
    public class ActivityBudget : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private Guid _activityBudgetScenarioId;
        private WELMEVEX.Galvitix.PocoContext.ActivityBudgetScenario _activityBudgetScenario;
        private TrackableCollection<WELMEVEX.Galvitix.PocoContext.ActivityBudgetAmount> _activityBudgetAmounts;
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        private bool _isSerializing;
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ActivityBudget() 
        {
            this._id = System.Guid.NewGuid();
            MethodInfo initializeExtendedPropertyMethod = this.GetType().GetMethod("InitializeExtendedProperty", BindingFlags.Public | BindingFlags.Instance);
            if (initializeExtendedPropertyMethod != null) {
                object __reference = initializeExtendedPropertyMethod.Invoke(this, null);
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State 
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
     
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order=99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this._extendedColumns == null)
                {
                    this._extendedColumns = new Dictionary<string, object>();
                }
                return this._extendedColumns;
            }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset="Graph")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid ActivityBudgetScenarioId
        {
            get
            {
                return this._activityBudgetScenarioId;
            }
            set
            {
                if (this._activityBudgetScenarioId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ActivityBudgetScenarioId", this._activityBudgetScenarioId);
                    if (!this.IsDeserializing)
                    {
                        if (this.ActivityBudgetScenario != null)
                        {
                            if (this.ActivityBudgetScenario.Id != value)
                            {
                                this.ActivityBudgetScenario = null;
                            }
                        }
                    }
                    this._activityBudgetScenarioId = value;
                    OnPropertyChanged("ActivityBudgetScenarioId");
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public WELMEVEX.Galvitix.PocoContext.ActivityBudgetScenario ActivityBudgetScenario
        {
            get
            {
                return this._activityBudgetScenario;
            }
            set
            {
                if (this._activityBudgetScenario != value)
                {
                    var previousValue = this._activityBudgetScenario;
                    this._activityBudgetScenario = value;
                    FixupActivityBudgetScenario(previousValue);
                    OnNavigationPropertyChanged("ActivityBudgetScenario");
                }
            }
        }
 
        [ObjectCollectionValidator(typeof(WELMEVEX.Galvitix.PocoContext.ActivityBudgetAmount), Ruleset="Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public TrackableCollection<WELMEVEX.Galvitix.PocoContext.ActivityBudgetAmount> ActivityBudgetAmounts
        {
            get
            {
                if (this._activityBudgetAmounts == null)
                {
                    this._activityBudgetAmounts = new TrackableCollection<WELMEVEX.Galvitix.PocoContext.ActivityBudgetAmount>();
                    this._activityBudgetAmounts.CollectionChanged += FixupActivityBudgetAmounts;
                }
                return this._activityBudgetAmounts;
            }
            set
            {
                if (!ReferenceEquals(this._activityBudgetAmounts, value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
                    if (this._activityBudgetAmounts != null)
                    {
                        this._activityBudgetAmounts.CollectionChanged -= FixupActivityBudgetAmounts;
                    }
                    this._activityBudgetAmounts = value;
                    if (this._activityBudgetAmounts != null)
                    {
                        this._activityBudgetAmounts.CollectionChanged += FixupActivityBudgetAmounts;
                    }
                    OnNavigationPropertyChanged("ActivityBudgetAmounts");
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
 
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
     
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
     
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.ActivityBudgetScenario = null;
            this.ActivityBudgetAmounts.Clear();
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupActivityBudgetScenario(WELMEVEX.Galvitix.PocoContext.ActivityBudgetScenario previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.ActivityBudgets.Contains(this))
            {
                previousValue.ActivityBudgets.Remove(this);
            }
            if (this.ActivityBudgetScenario != null)
            {
                if (!this.ActivityBudgetScenario.ActivityBudgets.Contains(this))
                {
                    this.ActivityBudgetScenario.ActivityBudgets.Add(this);
                }
                if (this.ActivityBudgetScenarioId != this.ActivityBudgetScenario.Id)
                {
                    this.ActivityBudgetScenarioId = this.ActivityBudgetScenario.Id;
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("ActivityBudgetScenario") && this.ChangeTracker.OriginalValues["ActivityBudgetScenario"] == this.ActivityBudgetScenario)
                {
                    this.ChangeTracker.OriginalValues.Remove("ActivityBudgetScenario");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("ActivityBudgetScenario", previousValue);
                }
                if (this.ActivityBudgetScenario != null && !this.ActivityBudgetScenario.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ActivityBudgetScenario.StartTracking();
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupActivityBudgetAmounts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (WELMEVEX.Galvitix.PocoContext.ActivityBudgetAmount item in e.NewItems)
                {
                    item.ActivityBudget = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("ActivityBudgetAmounts", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (WELMEVEX.Galvitix.PocoContext.ActivityBudgetAmount item in e.OldItems)
                {
                    if (ReferenceEquals(item.ActivityBudget, this))
                    {
                        item.ActivityBudget = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("ActivityBudgetAmounts", item);
                    }
                }
            }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null as System.Type[], this.GetAllRulesets());
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }
    }
}
