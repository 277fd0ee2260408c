namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Galvitix.PocoContext.Metrics;

    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [DataContract(IsReference = true)]
    [KnownType(typeof(ActivityComponent))]
    [KnownType(typeof(Period))]
    [KnownType(typeof(ActivityBudget))]
    public class ActivityBudgetAmount : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable 
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private System.Guid _id;
        private long _timeStamp;
        private decimal _amount;
        private decimal _referenceAmount;
        private string _category;
        private System.Nullable<System.Guid> _activityComponentId;
        private System.Guid _activityBudgetId;
        private System.Guid _periodId;
        private ActivityComponent _activityComponent;
        private Period _period;
        private ActivityBudget _activityBudget;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ActivityBudgetAmount()
        {
            this._id = Guid.NewGuid();
            
            var onCreated = this.GetType().GetMethod("OnCreated", BindingFlags.Public | BindingFlags.Instance);
            if (onCreated != null)
            {
                var result = onCreated.Invoke(this, null);
            }
            
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State 
        {
            get { return this.ChangeTracker.State; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return this._metadata; }
            set { this._metadata = value; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }

                return extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get { return this._id; }

            set
            {
                if (this._id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The Id of an object may not be changed after it has been saved.");
                    }
                    
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return this._timeStamp; }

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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal Amount
        {
            get { return this._amount; }

            set
            {
                if (this._amount != value)
                {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal ReferenceAmount
        {
            get { return this._referenceAmount; }

            set
            {
                if (this._referenceAmount != value)
                {
                    this._referenceAmount = value;
                    this.OnPropertyChanged("ReferenceAmount");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorActivityBudgetAmountCategoryLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorActivityBudgetAmountCategoryLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Category
        {
            get { return this._category; }

            set
            {
                if (this._category != value)
                {
                    this._category = value;
                    this.OnPropertyChanged("Category");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> ActivityComponentId
        {
            get { return this._activityComponentId; }

            set
            {
                if (this._activityComponentId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ActivityComponentId", this._activityComponentId);
                    if (!IsDeserializing)
                    {
                        if (this.ActivityComponent != null && value != this.ActivityComponent.Id)
                        {
                            this.ActivityComponent = null;
                        }
                    }

                    this._activityComponentId = value;
                    this.OnPropertyChanged("ActivityComponentId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid ActivityBudgetId
        {
            get { return this._activityBudgetId; }

            set
            {
                if (this._activityBudgetId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ActivityBudgetId", this._activityBudgetId);
                    if (!IsDeserializing)
                    {
                        if (this.ActivityBudget != null && this.ActivityBudget.Id != value)
                        {
                            this.ActivityBudget = null;
                        }
                    }

                    this._activityBudgetId = value;
                    this.OnPropertyChanged("ActivityBudgetId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid PeriodId
        {
            get { return this._periodId; }

            set
            {
                if (this._periodId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("PeriodId", this._periodId);
                    if (!IsDeserializing)
                    {
                        if (this.Period != null && this.Period.Id != value)
                        {
                            this.Period = null;
                        }
                    }

                    this._periodId = value;
                    this.OnPropertyChanged("PeriodId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ActivityComponent ActivityComponent
        {
            get { return this._activityComponent; }

            set
            {
                if (this._activityComponent != value)
                {
                    var previousValue = this._activityComponent;
                    this._activityComponent = value;
                    FixupActivityComponent(previousValue);
                    this.OnNavigationPropertyChanged("ActivityComponent");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Period Period
        {
            get { return this._period; }

            set
            {
                if (this._period != value)
                {
                    var previousValue = this._period;
                    this._period = value;
                    FixupPeriod(previousValue);
                    this.OnNavigationPropertyChanged("Period");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ActivityBudget ActivityBudget
        {
            get { return this._activityBudget; }

            set
            {
                if (this._activityBudget != value)
                {
                    var previousValue = this._activityBudget;
                    this._activityBudget = value;
                    FixupActivityBudget(previousValue);
                    this.OnNavigationPropertyChanged("ActivityBudget");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted) 
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.PropertyChanged += value; }
            remove { this.PropertyChanged -= value; }
        }
        [field: NonSerializedAttribute()]
        private event PropertyChangedEventHandler PropertyChanged;

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [field: NonSerialized]
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.ActivityComponent = null;
            this.Period = null;
            this.ActivityBudget = null;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupActivityComponent(ActivityComponent previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.ActivityComponent != null)
            {
                this.ActivityComponentId = this.ActivityComponent.Id;
            }
            else if (!skipKeys)
            {
                this.ActivityComponentId = default(System.Nullable<System.Guid>);
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("ActivityComponent")
                    && (ReferenceEquals(this.ChangeTracker.OriginalValues["ActivityComponent"], this.ActivityComponent)))
                {
                    this.ChangeTracker.OriginalValues.Remove("ActivityComponent");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("ActivityComponent", previousValue);
                }

                if (this.ActivityComponent != null && !this.ActivityComponent.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ActivityComponent.StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPeriod(Period previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.Period != null)
            {
                this.PeriodId = this.Period.Id;
            }
            else
            {
                this.PeriodId = Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Period")
                    && (ReferenceEquals(this.ChangeTracker.OriginalValues["Period"], this.Period)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Period");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Period", previousValue);
                }

                if (this.Period != null && !this.Period.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Period.StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupActivityBudget(ActivityBudget previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.ActivityBudgetAmounts.Contains(this))
            {
                previousValue.ActivityBudgetAmounts.Remove(this);
            }

            if (this.ActivityBudget != null)
            {
                if (!this.ActivityBudget.ActivityBudgetAmounts.Contains(this))
                {
                    this.ActivityBudget.ActivityBudgetAmounts.Add(this);
                }

                this.ActivityBudgetId = this.ActivityBudget.Id;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("ActivityBudget")
                    && (ReferenceEquals(this.ChangeTracker.OriginalValues["ActivityBudget"], this.ActivityBudget)))
                {
                    this.ChangeTracker.OriginalValues.Remove("ActivityBudget");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("ActivityBudget", previousValue);
                }

                if (this.ActivityBudget != null && !this.ActivityBudget.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ActivityBudget.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public String SearchQuery
        {
            get { return "A.Id ==\"{0}\""; }
        }

        public SysEnumPair DisplayCategory {
			get
			{
				return SysEnumBase<AccountCategory>.Items.FirstOrDefault(i => i.WorkingValue == this.Category);
			}
		}
    }
   
}
