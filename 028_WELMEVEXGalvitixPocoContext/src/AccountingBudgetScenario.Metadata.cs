using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Poco class for Acomba Accounting Budget Scenario.
    /// </summary>
    [DataContract(IsReference = true)]
    [MultiLanguage("Description")]
    [UpdateType(typeof(AccountingBudget))]
    [KnownType(typeof(AccountingBudget))]
    [KnownType(typeof(Exercise))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(Period))]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AccountingBudgetScenario : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        [SuppressMessage("Microsoft.Performance", "CA1811", Justification = "This initialization is auto generated")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public AccountingBudgetScenario()
        {
            Id = Guid.NewGuid();
            var initializeFunction = this.GetType().GetMethod(PocoGeneratorConstants.InitializeFunctionPartialName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (initializeFunction != null)
            {
                initializeFunction.Invoke(this, null);
            }
        }

        #region Primitive Properties
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
            
        /// <summary>
        /// Metadata object for this POCO
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; } 
        }
        private PocoMetadata _metadata;

        /// <summary>
        /// Placeholder store for non modeled extended column data
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return _extendedColumns ?? (_extendedColumns = new Dictionary<string, object>()); }
        }
    
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
    
    
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked, i.e. it is either detached or it is a new object.");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _Id;
        
        /// <summary>
        /// Timestamp column used for concurrency checks.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Int64 TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private Int64 _TimeStamp;
    
        /// <summary>
        /// Numero de le scénario
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioNumberLength__")]
        public String Number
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
        private String _Number;
    
        /// <summary>
        /// Description non traduisable de le scénario
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioDescriptionLength__")]
        public String Description_0
        {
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
        private String _Description_0;
        
        /// <summary>
        /// Description non traduisable de le scénario
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioDescriptionLength__")]
        public String Description_1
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
        private String _Description_1;
        
        /// <summary>
        /// Description non traduisable de le scénario
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioDescriptionLength__")]
        public String Description_2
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
        private String _Description_2;
        
        /// <summary>
        /// Description non traduisable de le scénario
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioDescriptionLength__")]
        public String Description_3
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
        private String _Description_3;
        
        /// <summary>
        /// Description non traduisable de le scénario
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioDescriptionLength__")]
        public String Description_4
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
        private String _Description_4;
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? ExerciseId
        {
            get
            {
                return _ExerciseId;
            }
            set
            {
                if (_ExerciseId != value)
                {
                    ChangeTracker.RecordOriginalValue("ExerciseId", _ExerciseId);
                    if (!IsDeserializing)
                    {
                        if (Exercise != null && Exercise.Id != value)
                        {
                            Exercise = null;
                        }
                    }
                    _ExerciseId = value;
                    OnPropertyChanged("ExerciseId");
                }
            }
        }
        private Guid? _ExerciseId;
        
        /// <summary>
        /// Is le scénario locked
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Boolean IsLocked
        {
            get
            {
                return _IsLocked;
            }
            set
            {
                if (_IsLocked != value)
                {
                    _IsLocked = value;
                    OnPropertyChanged("IsLocked");
                }
            }
        }
        private Boolean _IsLocked;
        
        /// <summary>
        /// Is le scénario Active
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        private Boolean _IsActive;
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? ActivityId
        {
            get
            {
                return _ActivityId;
            }
            set
            {
                if (_ActivityId != value)
                {
                    ChangeTracker.RecordOriginalValue("ActivityId", _ActivityId);
                    if (!IsDeserializing)
                    {
                        if (Activity != null && Activity.Id != value)
                        {
                            Activity = null;
                        }
                    }
                    _ActivityId = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }
        private Guid? _ActivityId;
        
        /// <summary>
        /// Période de début
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? FromPeriodId
        {
            get
            {
                return _FromPeriodId;
            }
            set
            {
                if (_FromPeriodId != value)
                {
                    ChangeTracker.RecordOriginalValue("FromPeriodId", _FromPeriodId);
                    if (!IsDeserializing)
                    {
                        if (FromPeriod != null && FromPeriod.Id != value)
                        {
                            FromPeriod = null;
                        }
                    }
                    _FromPeriodId = value;
                    OnPropertyChanged("FromPeriodId");
                }
            }
        }
        private Guid? _FromPeriodId;
        
        /// <summary>
        /// Périod de fin
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? ToPeriodId
        {
            get
            {
                return _ToPeriodId;
            }
            set
            {
                if (_ToPeriodId != value)
                {
                    ChangeTracker.RecordOriginalValue("ToPeriodId", _ToPeriodId);
                    if (!IsDeserializing)
                    {
                        if (ToPeriod != null && ToPeriod.Id != value)
                        {
                            ToPeriod = null;
                        }
                    }
                    _ToPeriodId = value;
                    OnPropertyChanged("ToPeriodId");
                }
            }
        }
        private Guid? _ToPeriodId;
        
        /// <summary>
        /// Type de budget (Config/Integration/Reference/Not defined)
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioBudgetTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorAccountingBudgetScenarioBudgetTypeLength_")]
        public String BudgetType
        {
            get
            {
                return _BudgetType;
            }
            set
            {
                if (_BudgetType != value)
                {
                    _BudgetType = value;
                    OnPropertyChanged("BudgetType");
                }
            }
        }
        private String _BudgetType;

        #endregion          
        #region Navigation Properties
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [ObjectCollectionValidator(typeof(AccountingBudget), Ruleset = "Graph")]
        public TrackableCollection<AccountingBudget> AccountingBudgets
        {
            get
            {
                if (_AccountingBudgets == null)
                {
                    _AccountingBudgets = new TrackableCollection<AccountingBudget>();
                    _AccountingBudgets.CollectionChanged += FixupAccountingBudgets;
                }
                return _AccountingBudgets;
            }
            set
            {
                if (!ReferenceEquals(_AccountingBudgets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when the owner object is attached to a context. Detach the object first.");
                    }
                    if (_AccountingBudgets != null)
                    {
                        _AccountingBudgets.CollectionChanged -= FixupAccountingBudgets;
                    }
                    _AccountingBudgets = value;
                    if (_AccountingBudgets != null)
                    {
                        _AccountingBudgets.CollectionChanged += FixupAccountingBudgets;
                    }
                    OnNavigationPropertyChanged("AccountingBudgets");
                }
            }
        }
        private TrackableCollection<AccountingBudget> _AccountingBudgets;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Exercise Exercise
        {
            get
            {
                return _Exercise;
            }
            set
            {
                if (!ReferenceEquals(_Exercise, value))
                {
                    var previousValue = _Exercise;
                    _Exercise = value;
                    FixupExercise(previousValue);
                    OnNavigationPropertyChanged("Exercise");
                }
            }
        }
        private Exercise _Exercise;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Activity Activity
        {
            get
            {
                return _Activity;
            }
            set
            {
                if (!ReferenceEquals(_Activity, value))
                {
                    var previousValue = _Activity;
                    _Activity = value;
                    FixupActivity(previousValue);
                    OnNavigationPropertyChanged("Activity");
                }
            }
        }
        private Activity _Activity;
    
        /// <summary>
        /// Période de début
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Period FromPeriod
        {
            get
            {
                return _FromPeriod;
            }
            set
            {
                if (!ReferenceEquals(_FromPeriod, value))
                {
                    var previousValue = _FromPeriod;
                    _FromPeriod = value;
                    FixupFromPeriod(previousValue);
                    OnNavigationPropertyChanged("FromPeriod");
                }
            }
        }
        private Period _FromPeriod;
    
        /// <summary>
        /// Périod de fin
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Period ToPeriod
        {
            get
            {
                return _ToPeriod;
            }
            set
            {
                if (!ReferenceEquals(_ToPeriod, value))
                {
                    var previousValue = _ToPeriod;
                    _ToPeriod = value;
                    FixupToPeriod(previousValue);
                    OnNavigationPropertyChanged("ToPeriod");
                }
            }
        }
        private Period _ToPeriod;
    
        /// <summary>
        /// Description non traduisable de le scénario
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get
            {
                if (_Description == null)
                    _Description = new Translatable<AccountingBudgetScenario>(this, "Description", p => p.Description_0, p => p.Description_1, p => p.Description_2, p => p.Description_3, p => p.Description_4);
                return _Description;
            }
        }
        private ITranslatable _Description;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
    
        /// <summary>
        /// Notifies listeners that a property value has changed.
        /// </summary>
        /// <param name="propertyName"> Name of the property that changed. </param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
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
    
        /// <summary>
        /// Notifies listeners that a navigation property change has occurred.
        /// </summary>
        /// <param name="propertyName"> Name of the property that changed. </param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        /// <summary>
        /// Gets or sets the IsDeserializing flag.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; } 
        }
        private bool _isDeserializing;

        /// <summary>
        /// OnDeserializing override, sets IsDeserializing to true.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// OnDeserialized override, sets IsDeserializing to false.
        /// </summary>
        /// <param name="context"></param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Gets or sets the IsSerializing flag.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }
        private bool _isSerializing;

        /// <summary>
        /// OnSerializing override, sets IsSerializing to true.
        /// </summary>
        /// <param name="context"></param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        /// <summary>
        /// OnSerialized override, sets IsSerializing to false.
        /// </summary>
        /// <param name="context"></param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            AccountingBudgets.Clear();
            Exercise = null;
            Activity = null;
            FromPeriod = null;
            ToPeriod = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Fixes up the reference from a navigation property.
        /// </summary>
        /// <param name="previousValue"> Previous value of the navigation property. </param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupExercise(Exercise previousValue, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (Exercise != null)
            {
                ExerciseId = Exercise.Id;
            }
            else if(!skipKeys)
            {
                ExerciseId = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Exercise") 
                    && ChangeTracker.OriginalValues["Exercise"] == Exercise)
                {
                     ChangeTracker.OriginalValues.Remove("Exercise");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Exercise", previousValue);
                }
                
                if (Exercise != null && !Exercise.ChangeTracker.ChangeTrackingEnabled)
                {
                    Exercise.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up the reference from a navigation property.
        /// </summary>
        /// <param name="previousValue"> Previous value of the navigation property. </param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupActivity(Activity previousValue, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (Activity != null)
            {
                ActivityId = Activity.Id;
            }
            else if(!skipKeys)
            {
                ActivityId = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Activity") 
                    && ChangeTracker.OriginalValues["Activity"] == Activity)
                {
                     ChangeTracker.OriginalValues.Remove("Activity");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activity", previousValue);
                }
                
                if (Activity != null && !Activity.ChangeTracker.ChangeTrackingEnabled)
                {
                    Activity.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up the reference from a navigation property.
        /// </summary>
        /// <param name="previousValue"> Previous value of the navigation property. </param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupFromPeriod(Period previousValue, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (FromPeriod != null)
            {
                FromPeriodId = FromPeriod.Id;
            }
            else if(!skipKeys)
            {
                FromPeriodId = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FromPeriod") 
                    && ChangeTracker.OriginalValues["FromPeriod"] == FromPeriod)
                {
                     ChangeTracker.OriginalValues.Remove("FromPeriod");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FromPeriod", previousValue);
                }
                
                if (FromPeriod != null && !FromPeriod.ChangeTracker.ChangeTrackingEnabled)
                {
                    FromPeriod.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fixes up the reference from a navigation property.
        /// </summary>
        /// <param name="previousValue"> Previous value of the navigation property. </param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupToPeriod(Period previousValue, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (ToPeriod != null)
            {
                ToPeriodId = ToPeriod.Id;
            }
            else if(!skipKeys)
            {
                ToPeriodId = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ToPeriod") 
                    && ChangeTracker.OriginalValues["ToPeriod"] == ToPeriod)
                {
                     ChangeTracker.OriginalValues.Remove("ToPeriod");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ToPeriod", previousValue);
                }
                
                if (ToPeriod != null && !ToPeriod.ChangeTracker.ChangeTrackingEnabled)
                {
                    ToPeriod.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupAccountingBudgets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (AccountingBudget item in e.NewItems)
                {                   
                    //set the new inverse reference
                    item.AccountingBudgetScenario = this;
                
                    //track the item if the parent is tracked
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("AccountingBudgets", item);
                    }
                }
            }
            if(e.OldItems != null)
            {
                foreach (AccountingBudget item in e.OldItems)
                {
                    //Fix up inverse reference
                    if (ReferenceEquals(item.AccountingBudgetScenario, this))
                    {
                        item.AccountingBudgetScenario = null;
                    }
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("AccountingBudgets", item);
                    }
                }
            }
        }

        #endregion
        #region Validation
    
        /// <summary>
        /// Validates this object based on the validation attribute specified on the properties.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion
    }
}
