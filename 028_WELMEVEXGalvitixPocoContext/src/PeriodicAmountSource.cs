using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof (Exercise))]
    [DataContract(IsReference = true)]
    [KnownType(typeof(AccountingBudgetScenario))]
    public class PeriodicAmountSource : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public PeriodicAmountSource()
        {
            _id = System.Guid.NewGuid();
            System.Reflection.MethodInfo onCreatedMethod = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (onCreatedMethod != null)
            {
                onCreatedMethod.Invoke(this, null);
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
    
        #region Metadata
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }

        #endregion // Metadata
    
        #region ExtendedColumns
    
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> _extendedColumns;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
    
                return _extendedColumns;
            }
        }

        #endregion // ExtendedColumns

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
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
    					if (ChangeTracker.State != ObjectState.Added)
    					{
    						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being change tracked or when the object is not attached to a graph of other objects.");
    					}
    				}
    
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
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
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _timeStamp;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public Nullable<System.Guid> ExerciseId
        {
            get
            {
                return _exerciseId;
            }
            set
            {
                if (_exerciseId != value)
                {
                    ChangeTracker.RecordOriginalValue("ExerciseId", _exerciseId);
                    if (!IsDeserializing)
                    {
                        if (Exercise != null)
                        {
                            if (value != Exercise.Id)
                            {
                                Exercise = null;
                            }
                        }
                    }
                    _exerciseId = value;
                    OnPropertyChanged("ExerciseId");
                }
            }
        }
        private Nullable<System.Guid> _exerciseId;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public Nullable<System.Guid> AccountingBudgetScenarioId
        {
            get
            {
                return _accountingBudgetScenarioId;
            }
            set
            {
                if (_accountingBudgetScenarioId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountingBudgetScenarioId", _accountingBudgetScenarioId);
                    if (!IsDeserializing)
                    {
                        if (AccountingBudgetScenario != null)
                        {
                            if (value != AccountingBudgetScenario.Id)
                            {
                                AccountingBudgetScenario = null;
                            }
                        }
                    }
                    _accountingBudgetScenarioId = value;
                    OnPropertyChanged("AccountingBudgetScenarioId");
                }
            }
        }
        private Nullable<System.Guid> _accountingBudgetScenarioId;

        #endregion
        #region Navigation Properties
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public AccountingBudgetScenario AccountingBudgetScenario
        {
            get
            {
                return _accountingBudgetScenario;
            }
            set
            {
                if (!ReferenceEquals(_accountingBudgetScenario, value))
                {
                    var previousValue = _accountingBudgetScenario;
                    _accountingBudgetScenario = value;
                    FixupAccountingBudgetScenario(previousValue);
                    OnNavigationPropertyChanged("AccountingBudgetScenario");
                }
            }
        }
        private AccountingBudgetScenario _accountingBudgetScenario;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Exercise Exercise
        {
            get
            {
                return _exercise;
            }
            set
            {
                if (!ReferenceEquals(_exercise, value))
                {
                    var previousValue = _exercise;
                    _exercise = value;
                    FixupExercise(previousValue);
                    OnNavigationPropertyChanged("Exercise");
                }
            }
        }
        private Exercise _exercise;

        #endregion

        #region ChangeTracking
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
                
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
    	#region INotifyPropertyChanged Members
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        #endregion
    
        #region IObjectWithChangeTracker Members

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        [DataMember(EmitDefaultValue = false)]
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
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
    
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        protected bool IsSerializing { get; private set; }
    
    
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
    
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
    
    	// This entity type is the dependent end in at least one association that performs cascading deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        protected virtual void ClearNavigationProperties()
        {
            AccountingBudgetScenario = null;
            Exercise = null;
        }

        #endregion
    
        #endregion

        #region Association Fixup
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        private void FixupAccountingBudgetScenario(AccountingBudgetScenario previousValue, bool skipIdUpdate = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (AccountingBudgetScenario != null)
            {
                AccountingBudgetScenarioId = AccountingBudgetScenario.Id;
            }
            else if (!skipIdUpdate)
            {
                AccountingBudgetScenarioId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AccountingBudgetScenario")
                    && (ChangeTracker.OriginalValues["AccountingBudgetScenario"] as AccountingBudgetScenario) == this.AccountingBudgetScenario)
                {
                    ChangeTracker.OriginalValues.Remove("AccountingBudgetScenario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AccountingBudgetScenario", previousValue);
                }
                if (this.AccountingBudgetScenario != null && !this.AccountingBudgetScenario.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.AccountingBudgetScenario.StartTracking();
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]

        private void FixupExercise(Exercise previousValue, bool skipIdUpdate = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Exercise != null)
            {
                ExerciseId = Exercise.Id;
            }
            else if (!skipIdUpdate)
            {
                ExerciseId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Exercise")
                    && (ChangeTracker.OriginalValues["Exercise"] as Exercise) == this.Exercise)
                {
                    ChangeTracker.OriginalValues.Remove("Exercise");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Exercise", previousValue);
                }
                if (this.Exercise != null && !this.Exercise.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Exercise.StartTracking();
                }
            }
        }

        #endregion
        
        #region Validation
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
    
        #endregion

        #region Search
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        public String SearchQuery
        {
            get
            {
                return "";
            }
        }
    
        #endregion
    }
}
