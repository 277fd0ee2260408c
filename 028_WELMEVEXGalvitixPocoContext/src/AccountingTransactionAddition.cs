using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Poco;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
    /// Class AccountingTransactionAddition.
    /// </summary>
	[KnownType(typeof(Period))]
    [KnownType(typeof(AccountingTransaction))]
    [DataContract(IsReference = true)]
    public class AccountingTransactionAddition : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public AccountingTransactionAddition()
        {
            this.Id = Guid.NewGuid();
            System.Reflection.MethodInfo method = this.GetType().GetMethod("InstanceOnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null)
            {
                object result = method.Invoke(this, null);
            }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>The state.</value>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        
		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                    extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                return extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private Dictionary<string, object> extendedColumns;
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                        }
                    }
                    this._Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private global::System.Guid _Id;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Int64 TimeStamp
        {
            get { return _TimeStamp; }
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    this._TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private global::System.Int64 _TimeStamp;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid PeriodId
        {
            get { return _PeriodId; }
            set
            {
                if (_PeriodId != value)
                {
                    ChangeTracker.RecordOriginalValue("PeriodId", _PeriodId);
                    if (!IsDeserializing)
                    {
                        if (this.Period != null)
                        {
                            if (this.Period.Id != value)
                            {
                                this.Period = null;
                            }
                        }
                    }
                    this._PeriodId = value;
                    OnPropertyChanged("PeriodId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private global::System.Guid _PeriodId;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid AccountingTransactionId
        {
            get { return _AccountingTransactionId; }
            set
            {
                if (_AccountingTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransactionId", _AccountingTransactionId);
                    if (!IsDeserializing)
                    {
                        if (this.AccountingTransaction != null)
                        {
                            if (this.AccountingTransaction.Id != value)
                            {
                                this.AccountingTransaction = null;
                            }
                        }
                    }
                    this._AccountingTransactionId = value;
                    OnPropertyChanged("AccountingTransactionId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private global::System.Guid _AccountingTransactionId;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Period Period
        {
            get { return _Period; }
            set
            {
                if (!ReferenceEquals(_Period, value))
                {
                    var previousValue = _Period;
                    _Period = value;
                    FixupPeriod(previousValue);
                    OnNavigationPropertyChanged("Period");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private Period _Period;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public AccountingTransaction AccountingTransaction
        {
            get { return _AccountingTransaction; }
            set
            {
                if (!ReferenceEquals(_AccountingTransaction, value))
                {
                    var previousValue = _AccountingTransaction;
                    _AccountingTransaction = value;
                    FixupAccountingTransaction(previousValue);
                    OnNavigationPropertyChanged("AccountingTransaction");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private AccountingTransaction _AccountingTransaction;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private event PropertyChangedEventHandler _propertyChanged;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Period = null;
            AccountingTransaction = null;
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupPeriod(Period previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Period != null)
            {
                PeriodId = Period.Id;
            }
            else
            {
                PeriodId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Period")
                    && ChangeTracker.OriginalValues["Period"] == Period)
                {
                    ChangeTracker.OriginalValues.Remove("Period");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Period", previousValue);
                }
                
                if (Period != null)
                {
                    if (!Period.ChangeTracker.ChangeTrackingEnabled)
                        Period.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAccountingTransaction(AccountingTransaction previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (AccountingTransaction != null)
            {
                AccountingTransactionId = AccountingTransaction.Id;
            }
            else
            {
                AccountingTransactionId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AccountingTransaction")
                    && ChangeTracker.OriginalValues["AccountingTransaction"] == AccountingTransaction)
                {
                    ChangeTracker.OriginalValues.Remove("AccountingTransaction");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransaction", previousValue);
                }
                
                if (AccountingTransaction != null)
                {
                    if (!AccountingTransaction.ChangeTracker.ChangeTrackingEnabled)
                        AccountingTransaction.StartTracking();
                }
            }
        }

        /// <summary>
        /// Validate all declared ruleset and all embedded rules
        /// </summary>
        /// <returns>validate results</returns>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        /// <summary>
        /// Gets the query string.
        /// </summary>
        /// <value>The query string.</value>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
           get
           {
               return @"";
           }
        }
	}
}
