namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System;
    
    
    [DataContract(IsReference=true)]
    public class ActivityPeriodicBalance : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _PocoMetadata;
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<String, Object> _ExtendedColumns;
        
        private System.Guid _Id;
        
        private long _TimeStamp;
        
        private System.Guid _PeriodId;
        
        private System.Guid _AccountId;
        
        private System.Guid _ActivityId;
        
        private decimal _Balance;
        
        private decimal _CurrencyBalance;
        
        private double _QuantityBalance;
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ActivityPeriodicBalance()
        {
            this._Id = System.Guid.NewGuid();
            MethodInfo initMethodInfo2 = this.GetType().GetMethod("InitializePartial", (BindingFlags.Instance | BindingFlags.Public));
            if ((initMethodInfo2 != null))
            {
                object temp = initMethodInfo2.Invoke(this, null);
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        [DataMember(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return this._PocoMetadata;
            }
            set
            {
                this._PocoMetadata = value;
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<String, Object> ExtendedColumns
        {
            get
            {
                if ((this._ExtendedColumns == null))
                {
                    this._ExtendedColumns = new Dictionary<String, Object>();
                }
                return this._ExtendedColumns;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((this.ChangeTracker.State != ObjectState.PartiallyCreated))
                        {
                            throw new System.InvalidOperationException("The property \'Id\' is part of the object\'s key and cannot be changed. Change" +
                                    " tracking is not enabled. You should set the value of this property only while t" +
                                    "he object is still in PartiallyCreated state.");
                        }
                    }
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return this._TimeStamp;
            }
            set
            {
                if ((this._TimeStamp != value))
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid PeriodId
        {
            get
            {
                return this._PeriodId;
            }
            set
            {
                if ((this._PeriodId != value))
                {
                    this._PeriodId = value;
                    this.OnPropertyChanged("PeriodId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid AccountId
        {
            get
            {
                return this._AccountId;
            }
            set
            {
                if ((this._AccountId != value))
                {
                    this._AccountId = value;
                    this.OnPropertyChanged("AccountId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid ActivityId
        {
            get
            {
                return this._ActivityId;
            }
            set
            {
                if ((this._ActivityId != value))
                {
                    this._ActivityId = value;
                    this.OnPropertyChanged("ActivityId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal Balance
        {
            get
            {
                return this._Balance;
            }
            set
            {
                if ((this._Balance != value))
                {
                    this._Balance = value;
                    this.OnPropertyChanged("Balance");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal CurrencyBalance
        {
            get
            {
                return this._CurrencyBalance;
            }
            set
            {
                if ((this._CurrencyBalance != value))
                {
                    this._CurrencyBalance = value;
                    this.OnPropertyChanged("CurrencyBalance");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public double QuantityBalance
        {
            get
            {
                return this._QuantityBalance;
            }
            set
            {
                if ((this._QuantityBalance != value))
                {
                    this._QuantityBalance = value;
                    this.OnPropertyChanged("QuantityBalance");
                }
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (((this.ChangeTracker.State != ObjectState.PartiallyCreated) 
                        && (this.ChangeTracker.State != ObjectState.Deleted)))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler PropertyChanged;
        
        private ObjectChangeTracker _ChangeTracker;

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._ChangeTracker == null))
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                    this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._ChangeTracker;
            }
            set
            {
                if ((this._ChangeTracker != null))
                {
                    this._ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._ChangeTracker = value;
                if ((this._ChangeTracker != null))
                {
                    this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        
        private bool _IsDeserializing;
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return this._IsDeserializing;
            }
            private set
            {
                this._IsDeserializing = value;
            }
        }

        [OnDeserializing()]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized()]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private bool _IsSerializing;
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return this._IsSerializing;
            }
            private set
            {
                this._IsSerializing = value;
            }
        }

        [OnSerializing()]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [OnSerialized()]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public string SearchQuery
        {
            get
            {
                return "SELECT PeriodId,AccountId,ActivityId,Balance,CurrencyBalance,QuantityBalance,TimeStamp F" +
                    "ROM ActivityPeriodicBalance";
            }
        }
    }
}
