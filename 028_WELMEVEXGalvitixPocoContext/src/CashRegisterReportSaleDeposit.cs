namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Poco;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Validation.Validators;
    using WELMEVEX.Core.Validation;
    
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(CashRegisterReportCurrency))]
    [KnownType(typeof(SaleDeposit))]
    public class CashRegisterReportSaleDeposit : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private Guid _saleDepositId;
        private Nullable<Guid> _cashRegisterReportCurrencyId;
        private CashRegisterReportCurrency _cashRegisterReportCurrency;
        private SaleDeposit _saleDeposit;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public CashRegisterReportSaleDeposit()
        {
            this._id = Guid.NewGuid();
            System.Reflection.MethodInfo method = this.GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if ((method != null))
            {
                object result = method.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        [DataMember(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if ((this.extendedColumns == null))
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((_id != value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((this.State != ObjectState.Added))
                        {
                            throw new InvalidOperationException("EF-Sync-RelationPKSetException");
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                if ((_timeStamp != value))
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset="Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid SaleDepositId
        {
            get
            {
                return this._saleDepositId;
            }
            set
            {
                if ((_saleDepositId != value))
                {
                    this.ChangeTracker.RecordOriginalValue("SaleDepositId", this._saleDepositId);
                    if ((!this.IsDeserializing && (this.SaleDeposit != null)))
                    {
                        if ((this.SaleDeposit.Id != value))
                        {
                            this.SaleDeposit = null;
                        }
                    }
                    this._saleDepositId = value;
                    this.OnPropertyChanged("SaleDepositId");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Nullable<Guid> CashRegisterReportCurrencyId
        {
            get
            {
                return this._cashRegisterReportCurrencyId;
            }
            set
            {
                if ((_cashRegisterReportCurrencyId != value))
                {
                    this.ChangeTracker.RecordOriginalValue("CashRegisterReportCurrencyId", this._cashRegisterReportCurrencyId);
                    if ((!this.IsDeserializing && (this.CashRegisterReportCurrency != null)))
                    {
                        if ((this.CashRegisterReportCurrency.Id != value))
                        {
                            this.CashRegisterReportCurrency = null;
                        }
                    }
                    this._cashRegisterReportCurrencyId = value;
                    this.OnPropertyChanged("CashRegisterReportCurrencyId");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public CashRegisterReportCurrency CashRegisterReportCurrency
        {
            get
            {
                return this._cashRegisterReportCurrency;
            }
            set
            {
                if ((this._cashRegisterReportCurrency != value))
                {
                    CashRegisterReportCurrency previousValue = this._cashRegisterReportCurrency;
                    this._cashRegisterReportCurrency = value;
                    this.FixupCashRegisterReportCurrency(previousValue);
                    this.OnNavigationPropertyChanged("CashRegisterReportCurrency");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public SaleDeposit SaleDeposit
        {
            get
            {
                return this._saleDeposit;
            }
            set
            {
                if ((this._saleDeposit != value))
                {
                    SaleDeposit previousValue = this._saleDeposit;
                    this._saleDeposit = value;
                    this.FixupSaleDeposit(previousValue);
                    this.OnNavigationPropertyChanged("SaleDeposit");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (((this.State != ObjectState.Added) 
                        && (this.State != ObjectState.Deleted)))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [field: NonSerialized()]
        private event PropertyChangedEventHandler PropertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += this._changeTracker_ObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= this._changeTracker_ObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += this._changeTracker_ObjectStateChanging;
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void _changeTracker_ObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        private bool _isDeserializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        private bool _isSerializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return this._isSerializing;
            }
            private set
            {
                this._isSerializing = value;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing()]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized()]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.CashRegisterReportCurrency = null;
            this.SaleDeposit = null;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCashRegisterReportCurrency(CashRegisterReportCurrency previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.CashRegisterReportSaleDeposits.Contains(this))
                {
                    previousValue.CashRegisterReportSaleDeposits.Remove(this);
                }
            }
            if ((this.CashRegisterReportCurrency != null))
            {
                if ((this.CashRegisterReportCurrency.CashRegisterReportSaleDeposits.Contains(this) != true))
                {
                    this.CashRegisterReportCurrency.CashRegisterReportSaleDeposits.Add(this);
                }
                this.CashRegisterReportCurrencyId = this.CashRegisterReportCurrency.Id;
            }
            else
            {
                if ((skipKeys != true))
                {
                    this.CashRegisterReportCurrencyId = null;
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("CashRegisterReportCurrency"))
                {
                    if ((this.ChangeTracker.OriginalValues["CashRegisterReportCurrency"] == this.CashRegisterReportCurrency))
                    {
                        this.ChangeTracker.OriginalValues.Remove("CashRegisterReportCurrency");
                    }
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("CashRegisterReportCurrency", previousValue);
                }
                if ((this.CashRegisterReportCurrency != null))
                {
                    if ((this.CashRegisterReportCurrency.ChangeTracker.ChangeTrackingEnabled != true))
                    {
                        this.CashRegisterReportCurrency.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSaleDeposit(SaleDeposit previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((this.SaleDeposit != null))
            {
                this.SaleDepositId = this.SaleDeposit.Id;
            }
            else
            {
                this.SaleDepositId = Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("SaleDeposit"))
                {
                    if ((this.ChangeTracker.OriginalValues["SaleDeposit"] == this.SaleDeposit))
                    {
                        this.ChangeTracker.OriginalValues.Remove("SaleDeposit");
                    }
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("SaleDeposit", previousValue);
                }
                if ((this.SaleDeposit != null))
                {
                    if ((this.SaleDeposit.ChangeTracker.ChangeTrackingEnabled != true))
                    {
                        this.SaleDeposit.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return Core.Poco.IPocoExtension.Validate<CashRegisterReportSaleDeposit>(this, null, IPocoExtension.GetAllRulesets<CashRegisterReportSaleDeposit>(this));
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }
    }
}
