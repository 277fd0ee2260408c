using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(DepositSlipExternalReceipt))]
    [DataContract(IsReference = true)]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Account))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.PaymentMode))]
    public partial class ExternalReceipt : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged
    {

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ExternalReceipt()
        {
            _Id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        private PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _Metadata; }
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
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string,object>();
                }
                return extendedColumns;
            }
        }

        private Guid _Id;
        
        [ExcludeFromCodeCoverage]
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
                            throw new InvalidOperationException("The ExternalReceipt Id is part of the object's key and cannot be changed.");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        
        private long _TimeStamp;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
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

        
        private Guid _PaymentModeId;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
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

        
        private Guid _AccountId;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid AccountId
        {
            get { return _AccountId; }
            set
            {
                if (_AccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountId", _AccountId);
                    if (!IsDeserializing)
                    {
                        if (this.Account != null)
                        {
                            if (this.Account.Id != value)
                            {
                                this.Account = null;
                            }
                        }
                    }
                    _AccountId = value;
                    OnPropertyChanged("AccountId");
                }
            }
        }

        private decimal _Amount;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorExternalReceiptAmountOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

        private DateTime _Date;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public DateTime Date
        {
            get { return _Date; }
            set
            {
                if (_Date != value)
                {
                    _Date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        private string _Description;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorExternalReceiptDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorExternalReceiptDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (_Description != value)
                {
                    _Description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        private Account _Account;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Account Account
        {
            get
            {
                return _Account;
            }
            set
            {
                if (!ReferenceEquals(_Account, value))
                {
                    var previousValue = _Account;
                    _Account = value;
                    FixupAccount(previousValue);
                    OnNavigationPropertyChanged("Account");
                }
            }
        }

        private TrackableCollection<DepositSlipExternalReceipt> _DepositSlipExternalReceipts;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(DepositSlipExternalReceipt), Ruleset = "Graph")]
        public TrackableCollection<DepositSlipExternalReceipt> DepositSlipExternalReceipts
        {
            get
            {
                if (_DepositSlipExternalReceipts == null)
                {
                    _DepositSlipExternalReceipts = new TrackableCollection<DepositSlipExternalReceipt>();
                    _DepositSlipExternalReceipts.CollectionChanged += FixupDepositSlipExternalReceipts;
                }
                return _DepositSlipExternalReceipts;
            }
            set
            {
                if (!ReferenceEquals(_DepositSlipExternalReceipts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot Set TrackableCollection because ChangeTracking is Enabled");
                    }

                    if (_DepositSlipExternalReceipts != null)
                    {
                        _DepositSlipExternalReceipts.CollectionChanged -= FixupDepositSlipExternalReceipts;
                    }
                    _DepositSlipExternalReceipts = value;
                    if (_DepositSlipExternalReceipts != null)
                    {
                        _DepositSlipExternalReceipts.CollectionChanged += FixupDepositSlipExternalReceipts;
                    }
                    OnNavigationPropertyChanged("DepositSlipExternalReceipts");
                }
            }
        }

        private PaymentMode _PaymentMode;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public PaymentMode PaymentMode
        {
            get
            {
                return _PaymentMode;
            }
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
        
        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;

        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_propertyChanged, value);
            }
            remove
            {
                _propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_propertyChanged, value);
            }
        }

        #endregion

        #region ChangeTracking
        
        [NonSerialized]
        private ObjectChangeTracker _changeTracker;

        
        [ExcludeFromCodeCoverage]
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

        #region Association Fixup
        
        [NonSerialized]
        private bool _isDeserializing;

        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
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

        
        [NonSerialized]
        private bool _isSerializing;

        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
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

        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Account = null;
            DepositSlipExternalReceipts.Clear();
            PaymentMode = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAccount(Account previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Account != null)
            {
                AccountId = Account.Id;
            }
            else
            {
                AccountId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Account")
                            && (ChangeTracker.OriginalValues["Account"] == Account))
                {
                    ChangeTracker.OriginalValues.Remove("Account");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                if (Account != null && !Account.ChangeTracker.ChangeTrackingEnabled)
                {
                    Account.StartTracking();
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
                PaymentModeId = Guid.Empty;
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

        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDepositSlipExternalReceipts(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (DepositSlipExternalReceipt item in e.NewItems)
                {
                    item.ExternalReceipt = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipExternalReceipts", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (DepositSlipExternalReceipt item in e.OldItems)
                {
                    if (ReferenceEquals(item.ExternalReceipt, this))
                    {
                        item.ExternalReceipt = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipExternalReceipts", item);
                    }
                }
            }
        }

        #endregion

        #region Validation
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion
    }
}
