namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;

    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;

    using Microsoft.Practices.EnterpriseLibrary.Validation;


    [KnownType(typeof(APPayment))]
    [KnownType(typeof(WeeklyReportAccountingSetup))]
    [DataContract(IsReference = true)]
    public class WeeklyReportPayment : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties

        #pragma warning disable 649

        private PocoMetadata _weeklyReportPaymentPocoMetadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private Guid _id;
        private long _timeStamp;
        private Guid? _weeklyReportAccountingSetupId;
        private Guid _aPPaymentId;

        #endregion
        #region Navigation Properties

        private APPayment _aPPayment;
        private WeeklyReportAccountingSetup _weeklyReportAccountingSetup;

        #endregion
        #region POCO Constructor

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WeeklyReportPayment()
        {
            _id = Guid.NewGuid();
            MethodInfo myPocoInitializeMethodInfo = this.GetType().GetMethod("InitializePartial", BindingFlags.Instance | BindingFlags.Public);
            if (myPocoInitializeMethodInfo != null)
            {
                myPocoInitializeMethodInfo.Invoke(this, null);
            }
        }
        #pragma warning restore 649
        #endregion
        #region Object State

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        #endregion
        #region PocoMetadata Property

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return this._weeklyReportPaymentPocoMetadata;
            }
            set
            {
                this._weeklyReportPaymentPocoMetadata = value;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        #endregion
        #region Primitive Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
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
                            throw new InvalidOperationException("The Primary Key value cannot be changed once the object has been inserted into the ObjectContext.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? WeeklyReportAccountingSetupId
        {
            get
            {
                return _weeklyReportAccountingSetupId;
            }
            set
            {
                if (_weeklyReportAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("WeeklyReportAccountingSetupId", _weeklyReportAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (this.WeeklyReportAccountingSetup != null)
                        {
                            if (this.WeeklyReportAccountingSetup.Id != value)
                            {
                                this.WeeklyReportAccountingSetup = null;
                            }
                        }
                    }
                    _weeklyReportAccountingSetupId = value;
                    OnPropertyChanged("WeeklyReportAccountingSetupId");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid APPaymentId
        {
            get
            {
                return _aPPaymentId;
            }
            set
            {
                if (_aPPaymentId != value)
                {
                    ChangeTracker.RecordOriginalValue("APPaymentId", _aPPaymentId);
                    if (!IsDeserializing)
                    {
                        if (this.APPayment != null)
                        {
                            if (this.APPayment.Id != value)
                            {
                                this.APPayment = null;
                            }
                        }
                    }
                    _aPPaymentId = value;
                    OnPropertyChanged("APPaymentId");
                }
            }
        }

        #endregion
        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APPayment APPayment
        {
            get
            {
                return _aPPayment;
            }
            set
            {
                if (!ReferenceEquals(_aPPayment, value))
                {
                    var previousValue = _aPPayment;
                    _aPPayment = value;
                    FixupAPPayment(previousValue);
                    OnNavigationPropertyChanged("APPayment");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WeeklyReportAccountingSetup WeeklyReportAccountingSetup
        {
            get
            {
                return _weeklyReportAccountingSetup;
            }
            set
            {
                if (!ReferenceEquals(_weeklyReportAccountingSetup, value))
                {
                    var previousValue = _weeklyReportAccountingSetup;
                    _weeklyReportAccountingSetup = value;
                    FixupWeeklyReportAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("WeeklyReportAccountingSetup");
                }
            }
        }

        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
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
        protected virtual void OnNavigationPropertyChanged(string propertyName)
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
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        #endregion
        #region IObjectWithChangeTracker Members

        private ObjectChangeTracker _changeTracker;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Serialization Handling

        private bool _isDeserializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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


        private bool _isSerializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        #region Navigation Property Change Tracking

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.APPayment = null;
            this.WeeklyReportAccountingSetup = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAPPayment(APPayment previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.APPayment != null)
            {
                APPaymentId = this.APPayment.Id;
            }
            else
            {
                APPaymentId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APPayment")
                    && ChangeTracker.OriginalValues["APPayment"] == this.APPayment)
                {
                    ChangeTracker.OriginalValues.Remove("APPayment");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APPayment", previousValue);
                }
                if (this.APPayment != null)
                {
                    if (!this.APPayment.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APPayment.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupWeeklyReportAccountingSetup(WeeklyReportAccountingSetup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            {
                if (previousValue.WeeklyReportPayments.Contains(this))
                {
                    previousValue.WeeklyReportPayments.Remove(this);
                }
            }
            if (this.WeeklyReportAccountingSetup != null)
            {
                if (!this.WeeklyReportAccountingSetup.WeeklyReportPayments.Contains(this))
                {
                    this.WeeklyReportAccountingSetup.WeeklyReportPayments.Add(this);
                }
                WeeklyReportAccountingSetupId = this.WeeklyReportAccountingSetup.Id;
            }
            else if(!skipKeys)
            {
                WeeklyReportAccountingSetupId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("WeeklyReportAccountingSetup")
                    && ChangeTracker.OriginalValues["WeeklyReportAccountingSetup"] == this.WeeklyReportAccountingSetup)
                {
                    ChangeTracker.OriginalValues.Remove("WeeklyReportAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("WeeklyReportAccountingSetup", previousValue);
                }
                if (this.WeeklyReportAccountingSetup != null)
                {
                    if (!this.WeeklyReportAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.WeeklyReportAccountingSetup.StartTracking();
                    }
                }
            }
        }
        #endregion
        #endregion
        #region POCO Validation
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion
        #region POCO Search

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery 
        { 
            get 
            {
                return "";
            }
        }

        #endregion
    }
}
