namespace WELMEVEX.Galvitix.PocoContext
{
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using WELMEVEX.Core.Poco;

    [DataContract(IsReference=true)]
    public class ActivityDateBalance : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
    {
        private PocoMetadata _pocoMetadata;
    [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _id;
        private Int64 _timeStamp;
        private Guid _periodId;
        private Guid _accountId;
        private Guid _activityId;
        private DateTime _date;
        private Decimal _balance;
        private Decimal _currencyBalance;
        private Double _quantityBalance;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ActivityDateBalance()
        {
            this._id = Guid.NewGuid();
            var i = GetType().GetMethod("DataContractInitialize", BindingFlags.Public | BindingFlags.Instance);
            if (i != null)
                i.Invoke(this, null);
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata
        {
            get { return this._pocoMetadata; }

            set { this._pocoMetadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null) this.extendedColumns = new Dictionary<string, Object>();

                return this.extendedColumns;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Guid Id
        {
            get { return this._id; }

            set
            {
                if (this._id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Int64 TimeStamp
        {
            get { return this._timeStamp; }

            set
            {
                if (this._timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Guid PeriodId
        {
            get { return this._periodId; }

            set
            {
                if (this._periodId != value)
                {
                    this._periodId = value;
                    OnPropertyChanged("PeriodId");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Guid AccountId
        {
            get { return this._accountId; }

            set
            {
                if (this._accountId != value)
                {
                    this._accountId = value;
                    OnPropertyChanged("AccountId");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Guid ActivityId
        {
            get { return this._activityId; }

            set
            {
                if (this._activityId != value)
                {
                    this._activityId = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public DateTime Date
        {
            get { return this._date; }

            set
            {
                if (this._date != value)
                {
                    this._date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Decimal Balance
        {
            get { return this._balance; }

            set
            {
                if (this._balance != value)
                {
                    this._balance = value;
                    OnPropertyChanged("Balance");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Decimal CurrencyBalance
        {
            get { return this._currencyBalance; }

            set
            {
                if (this._currencyBalance != value)
                {
                    this._currencyBalance = value;
                    OnPropertyChanged("CurrencyBalance");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Double QuantityBalance
        {
            get { return this._quantityBalance; }

            set
            {
                if (this._quantityBalance != value)
                {
                    this._quantityBalance = value;
                    OnPropertyChanged("QuantityBalance");
                }
            }
        }

        [ExcludeFromCodeCoverage]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }

                return this._changeTracker;
            }

            set
            {
                if (this._changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if (this._changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        private bool _isDeserializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsDeserializing
        {
            get { return this._isDeserializing; }

            private set { this._isDeserializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool _isSerializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsSerializing
        {
            get { return this._isSerializing; }

            private set { this._isSerializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "FROM ActivityDateBalance ADB INNER JOIN ActivityCurrency AC ON ADB.ActivityId = AC.Id INNER JOIN Currency C ON C.Id = AC.CurrencyId WHERE ADB.ActivityId = \'{key}\' ORDER BY ADB.Date ASC";
            }
        }
    }
}
