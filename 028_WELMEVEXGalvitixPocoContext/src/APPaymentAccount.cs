using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext

{
    [UpdateTypeAttribute(typeof(ControlAccount))]
    [KnownType(typeof(APAccountingSetup))]
    [KnownType(typeof(ControlAccount))]
    [KnownType(typeof(PaymentMode))]
    [UpdateTypeAttribute(typeof(PaymentMode))]
    [DataContractAttribute(IsReference=true)]
    public class APPaymentAccount: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Ctor
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APPaymentAccount()
        {
            _Id = Guid.NewGuid();
            System.Reflection.MethodInfo method = GetType().GetMethod("PostCreate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null) { method.Invoke(this, null); }
        }
        #endregion

        #region State 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
        #endregion

        #region Metadata & ExtendedColumns
        private PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return this._Metadata; }
            set { _Metadata = value; }
        }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null) { extendedColumns = new Dictionary<string, object>(); }
                return extendedColumns;
            }
        }
        #endregion
        
        #region Id
        private Guid _Id;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                            throw new System.InvalidOperationException("The value of the primary key cannot be changed");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        #endregion
        #region TimeStamp
        private Int64 _TimeStamp;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Int64 TimeStamp
        {
            get { return _TimeStamp; }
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
        #endregion

        #region PaymentModeId
        private Guid _PaymentModeId;
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid PaymentModeId
        {
            get { return _PaymentModeId; }
            set
            {
                if (_PaymentModeId != value)
                {
                    ChangeTracker.RecordOriginalValue("PaymentModeId", _PaymentModeId);
                    if (!IsDeserializing)
                    {
                        if (this.PaymentMode != null)
                        {
                            if (this.PaymentMode.Id != value)
                            {
                                this.PaymentMode = null;
                            }
                        }
                    }
                    _PaymentModeId = value;
                    OnPropertyChanged("PaymentModeId");
                }
            }
        }
        #endregion
        #region APAccountingSetupId
        private Guid _APAccountingSetupId;
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid APAccountingSetupId
        {
            get { return _APAccountingSetupId; }
            set
            {
                if (_APAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("APAccountingSetupId", _APAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (this.APAccountingSetup != null)
                        {
                            if (this.APAccountingSetup.Id != value)
                            {
                                this.APAccountingSetup = null;
                            }
                        }
                    }
                    _APAccountingSetupId = value;
                    OnPropertyChanged("APAccountingSetupId");
                }
            }
        }
        #endregion
        #region ControlAccountId
        private Nullable<Guid> _ControlAccountId;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<Guid> ControlAccountId
        {
            get { return _ControlAccountId; }
            set
            {
                if (_ControlAccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("ControlAccountId", _ControlAccountId);
                    if (!IsDeserializing)
                    {
                        if (this.ControlAccount != null)
                        {
                            if (this.ControlAccount.Id != value)
                            {
                                this.ControlAccount = null;
                            }
                        }
                    }
                    _ControlAccountId = value;
                    OnPropertyChanged("ControlAccountId");
                }
            }
        }
        #endregion
        #region IsActive
        private Boolean _IsActive;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Boolean IsActive
        {
            get { return _IsActive; }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        #endregion

        #region Navigation Properties
        #region APAccountingSetup
        private APAccountingSetup _APAccountingSetup;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APAccountingSetup APAccountingSetup
        {
            get { return _APAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_APAccountingSetup, value))
                {
                    var previousValue = _APAccountingSetup;
                    _APAccountingSetup = value;
                    FixupAPAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("APAccountingSetup");
                }
            }
        }
        #endregion
        #region ControlAccount
        private ControlAccount _ControlAccount;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ControlAccount ControlAccount
        {
            get { return _ControlAccount; }
            set
            {
                if (!ReferenceEquals(_ControlAccount, value))
                {
                    var previousValue = _ControlAccount;
                    _ControlAccount = value;
                    FixupControlAccount(previousValue);
                    OnNavigationPropertyChanged("ControlAccount");
                }
            }
        }
        #endregion
        #region PaymentMode
        private PaymentMode _PaymentMode;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PaymentMode PaymentMode
        {
            get { return _PaymentMode; }
            set
            {
                if (!ReferenceEquals(_PaymentMode, value))
                {
                    var previousValue = _PaymentMode;
                    _PaymentMode = value;
                    FixupPaymentMode(previousValue);
                    OnNavigationPropertyChanged("PaymentMode");
                }
            }
        }
        #endregion
        #endregion
    
        #region INotifyPropertyChanged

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
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ObjectWithChangeTracker
        private ObjectChangeTracker _ChangeTracker;
         [DataMember(EmitDefaultValue = false)]
         [ExcludeFromCodeCoverage]
         [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker {
                get
                {
                    if (_ChangeTracker == null)
                    {
                        _ChangeTracker = new ObjectChangeTracker();
                        _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                    }
                    return _ChangeTracker;
                }
                set
                {
                    if (_ChangeTracker != null)
                    {
                        _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                    }
                    _ChangeTracker = value;
                    if (_ChangeTracker != null)
                    {
                        _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                    }
                }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
           if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }    
        #endregion
        #region Serialization 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            APAccountingSetup = null;
            ControlAccount = null;
            PaymentMode = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAPAccountingSetup(APAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.APPaymentAccounts.Contains(this))
            {
                previousValue.APPaymentAccounts.Remove(this);
            }
        
            if (APAccountingSetup != null)
            {
                if (!APAccountingSetup.APPaymentAccounts.Contains(this))
                {
                    APAccountingSetup.APPaymentAccounts.Add(this);
                }
                APAccountingSetupId = APAccountingSetup.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
               if (ChangeTracker.OriginalValues.ContainsKey("APAccountingSetup")
                    && (ChangeTracker.OriginalValues["APAccountingSetup"] == APAccountingSetup))
                {
                    ChangeTracker.OriginalValues.Remove("APAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APAccountingSetup", previousValue);
                }
                 
               if (APAccountingSetup != null && !APAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    APAccountingSetup.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupControlAccount(ControlAccount previousValue, Boolean skipKeys=false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
        
            if (ControlAccount != null)
            {
                ControlAccountId = ControlAccount.Id;
            }
            else if (!skipKeys)
            {
                ControlAccountId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
               if (ChangeTracker.OriginalValues.ContainsKey("ControlAccount")
                    && (ChangeTracker.OriginalValues["ControlAccount"] == ControlAccount))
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
        private void FixupPaymentMode(PaymentMode previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
        
        
            if (PaymentMode != null)
            {
                PaymentModeId = PaymentMode.Id;
            }
            else 
            {
                PaymentModeId = System.Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
               if (ChangeTracker.OriginalValues.ContainsKey("PaymentMode")
                    && (ChangeTracker.OriginalValues["PaymentMode"] == PaymentMode))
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
        #endregion

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));

        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return ""; }
        }
    }
}
