namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Objects;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;

    /*******************************************************************/
    // ARPaymentAccount
    [DataContract(IsReference = true), KnownType(typeof(PaymentMode)), KnownType(typeof(ControlAccount))]
    [KnownType(typeof(ARAccountingSetup))]
    public class ARPaymentAccount : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
    {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<String, Object> extendedColumns;
        private Guid _id;
        private Int64 _timeStamp;
        private Boolean _isActive;
        private Guid _paymentModeId;
        private Guid _aRAccountingSetupId;
        private Guid? _controlAccountId;
        private ARAccountingSetup _ARAccountingSetup;
        private ControlAccount _controlAccount;
        private PaymentMode _paymentMode;
        private PocoMetadata _metadata;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ARPaymentAccount()
        {
            this._id = Guid.NewGuid();
            MethodInfo _MethodInfo = this.GetType().GetMethod("InitializeComplexProperties", BindingFlags.Instance | BindingFlags.Public);
            if (_MethodInfo != null)
            {
                Object _propertyValue = _MethodInfo.Invoke(this, null);
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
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
        public Dictionary<String, Object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<String, Object>();
                }
                return this.extendedColumns;
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked.");
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Int64 TimeStamp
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
                    OnPropertyChanged(@"TimeStamp");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Boolean IsActive
        {
            get
            {
                return _isActive;
            }

            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged(@"IsActive");
                }
            }
        }
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid PaymentModeId
        {
            get
            {
                return this._paymentModeId;
            }

            set
            {
                if (this._paymentModeId != value)
                {
                    ChangeTracker.RecordOriginalValue("PaymentModeId", _paymentModeId);
                    if (!IsDeserializing)
                    {
                        if (PaymentMode != null && PaymentMode.Id != value)
                        {
                            PaymentMode = null;
                        }
                    }
                    this._paymentModeId = value;
                    this.OnPropertyChanged("PaymentModeId");
                }
            }
        }
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid ARAccountingSetupId
        {
            get
            {
                return _aRAccountingSetupId;
            }

            set
            {
                if (_aRAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _aRAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (ARAccountingSetup != null && ARAccountingSetup.Id != value)
                        {
                            ARAccountingSetup = null;
                        }
                    }
                    _aRAccountingSetupId = value;
                    OnPropertyChanged(@"ARAccountingSetupId");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid? ControlAccountId
        {
            get
            {
                return this._controlAccountId;
            }

            set
            {
                if (this._controlAccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("ControlAccountId", _controlAccountId);
                    if (!IsDeserializing)
                    {
                        if (ControlAccount != null && ControlAccount.Id != value)
                        {
                            ControlAccount = null;
                        }
                    }
                    _controlAccountId = value;
                    OnPropertyChanged(@"ControlAccountId");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ARAccountingSetup ARAccountingSetup
        {
            get
            {
                return _ARAccountingSetup;
            }

            set
            {
                if (!object.ReferenceEquals(_ARAccountingSetup, value))
                {
                    var previousValue = _ARAccountingSetup;
                    _ARAccountingSetup = value;
                    FixupARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged(@"ARAccountingSetup");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ControlAccount ControlAccount
        {
            get
            {
                return this._controlAccount;
            }

            set
            {
                if (!object.ReferenceEquals(this._controlAccount, value))
                {
                    var previousValue = this._controlAccount;
                    this._controlAccount = value;
                    FixupControlAccount(previousValue);
                    OnNavigationPropertyChanged("ControlAccount");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public PaymentMode PaymentMode
        {
            get
            {
                return this._paymentMode;
            }

            set
            {
                if (!object.ReferenceEquals(this._paymentMode, value))
                {
                    var previousValue = this._paymentMode;
                    this._paymentMode = value;
                    FixupPaymentMode(previousValue);
                    OnNavigationPropertyChanged("PaymentMode");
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
        event PropertyChangedEventHandler _propertyChanged;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler _originalHandler;
                PropertyChangedEventHandler _assumedHandler;
                do
                {
                    _originalHandler = _propertyChanged;
                    PropertyChangedEventHandler _newHandler = (PropertyChangedEventHandler)Delegate.Combine(_originalHandler, value);
                    _assumedHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, _newHandler, _originalHandler);
                }
                while (_assumedHandler != _originalHandler);
            }

            remove
            {
                PropertyChangedEventHandler _originalHandler;
                PropertyChangedEventHandler _assumedHandler;
                do
                {
                    _originalHandler = _propertyChanged;
                    PropertyChangedEventHandler _newHandler = (PropertyChangedEventHandler)Delegate.Remove(_originalHandler, value);
                    _assumedHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, _newHandler, _originalHandler);
                }
                while (_assumedHandler != _originalHandler);
            }
        }

        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging2);
                }
                return this._changeTracker;
            }
            set
            {
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging2;
                }
                this._changeTracker = value;
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging2;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging2(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            ARAccountingSetup = null;
            ControlAccount = null;
            PaymentMode = null;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupARAccountingSetup(ARAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.ARPaymentAccounts.Contains(this))
            {
                previousValue.ARPaymentAccounts.Remove(this);
            }

            if (ARAccountingSetup != null)
            {
                if (!ARAccountingSetup.ARPaymentAccounts.Contains(this))
                {
                    ARAccountingSetup.ARPaymentAccounts.Add(this);
                }
                if (ARAccountingSetupId != ARAccountingSetup.Id)
                {
                    ARAccountingSetupId = ARAccountingSetup.Id;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup") && ChangeTracker.OriginalValues["ARAccountingSetup"] == ARAccountingSetup)
                {
                    ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }
                if (ARAccountingSetup != null && !ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    ARAccountingSetup.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupControlAccount(ControlAccount previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (ControlAccount != null)
            {
                if (ControlAccountId != ControlAccount.Id)
                {
                    ControlAccountId = ControlAccount.Id;
                }
            }
            else if (!skipKeys)
            {
                ControlAccountId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ControlAccount") && ChangeTracker.OriginalValues["ControlAccount"] == ControlAccount)
                {
                    ChangeTracker.OriginalValues.Remove("ControlAccount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ControlAccount", previousValue);
                }
                if (ControlAccount != null && !ControlAccount.ChangeTracker.ChangeTrackingEnabled)
                {
                    ControlAccount.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupPaymentMode(PaymentMode previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (PaymentMode != null)
            {
                if (PaymentModeId != PaymentMode.Id)
                {
                    PaymentModeId = PaymentMode.Id;
                }
            }
            else
            {
                PaymentModeId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PaymentMode") && ChangeTracker.OriginalValues["PaymentMode"] == PaymentMode)
                {
                    ChangeTracker.OriginalValues.Remove("PaymentMode");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PaymentMode", previousValue);
                }
                if (PaymentMode != null && !PaymentMode.ChangeTracker.ChangeTrackingEnabled)
                {
                    PaymentMode.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String SearchQuery
        {
            get
            {
                return "";
            }
        }
    }
}
