using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference=true)]
    [KnownType(typeof(CashRegisterReportCurrency))]
    [KnownType(typeof(Sale))]
    public class CashRegisterReportSale: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public CashRegisterReportSale()
        {
            _id = System.Guid.NewGuid();
        
            var onCreatePartialMethle = GetType().GetMethod("OnCreate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (onCreatePartialMethle != null) {
                Object retVal = onCreatePartialMethle.Invoke(this, null);
            }
        
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata { get; set; }

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return extendedColumns = extendedColumns ?? new Dictionary<string, object>(); }
        }

        private System.Guid _id;
    
        
    [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if(this.ChangeTracker.ChangeTrackingEnabled) {
                        if(State != ObjectState.Added)
                            throw new InvalidOperationException("Id");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
                
        
        private long _timeStamp;
    
        
    [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _timeStamp; }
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
                        
        private System.Guid _saleId;
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid SaleId
        {
            get { return _saleId; }
            set
            {
                if (_saleId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleId", _saleId);
                    if (!IsDeserializing)
                    {
                        if (this.Sale != null && this.Sale.Id != value)
                        {
                            this.Sale = null;
                        }
                    }
                    _saleId = value;
                    OnPropertyChanged("SaleId");
                }
            }
        }
        
        private System.Guid _cashRegisterReportCurrencyId;
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid CashRegisterReportCurrencyId
        {
            get { return _cashRegisterReportCurrencyId; }
            set
            {
                if (_cashRegisterReportCurrencyId != value)
                {
                    ChangeTracker.RecordOriginalValue("CashRegisterReportCurrencyId", _cashRegisterReportCurrencyId);
                    if (!IsDeserializing)
                    {
                        if (this.CashRegisterReportCurrency != null && this.CashRegisterReportCurrency.Id != value)
                        {
                            this.CashRegisterReportCurrency = null;
                        }
                    }
                    _cashRegisterReportCurrencyId = value;
                    OnPropertyChanged("CashRegisterReportCurrencyId");
                }
            }
        }

        #endregion

        #region Navigation Properties
               
        private CashRegisterReportCurrency _cashRegisterReportCurrency;
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public CashRegisterReportCurrency CashRegisterReportCurrency
        {
            get
            {
                return _cashRegisterReportCurrency;
            }
            set
            {
                if (!ReferenceEquals(_cashRegisterReportCurrency, value))
                {
                    var previousValue = _cashRegisterReportCurrency;
                    _cashRegisterReportCurrency = value;
                    FixupCashRegisterReportCurrency(previousValue);
                    OnNavigationPropertyChanged("CashRegisterReportCurrency");
                }
            }
        }

        private Sale _sale;
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Sale Sale
        {
            get
            {
                return _sale;
            }
            set
            {
                if (!ReferenceEquals(_sale, value))
                {
                    var previousValue = _sale;
                    _sale = value;
                    FixupSale(previousValue);
                    OnNavigationPropertyChanged("Sale");
                }
            }
        }


        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members + SearchableProperty
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
  
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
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
        
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
  
        #endregion

        #region ChangeTracker

        private ObjectChangeTracker _changeTracker;
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if(_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null) {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null) {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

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

        #region Serialization Handling
        private bool _isDeserializing;
                
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set
            {
                _isDeserializing = value;
            }
        }
        
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private bool _isSerializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set
            {
                _isSerializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        #region ClearNavigationProperties
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.CashRegisterReportCurrency = null;
            this.Sale = null;
        }
        #endregion
                
        #region Association Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupCashRegisterReportCurrency(CashRegisterReportCurrency previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }            
            if (previousValue != null && previousValue.CashRegisterReportSales.Contains(this))
            {
                previousValue.CashRegisterReportSales.Remove(this);
            }
            if (CashRegisterReportCurrency != null)
            {
                if (!CashRegisterReportCurrency.CashRegisterReportSales.Contains(this))
                {
                    CashRegisterReportCurrency.CashRegisterReportSales.Add(this);
                }
                CashRegisterReportCurrencyId = CashRegisterReportCurrency.Id;                
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CashRegisterReportCurrency")
                    && (ChangeTracker.OriginalValues["CashRegisterReportCurrency"] as CashRegisterReportCurrency) == CashRegisterReportCurrency)
                {
                    ChangeTracker.OriginalValues.Remove("CashRegisterReportCurrency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CashRegisterReportCurrency", previousValue);
                }
                if (CashRegisterReportCurrency != null && !CashRegisterReportCurrency.ChangeTracker.ChangeTrackingEnabled)
                {
                    CashRegisterReportCurrency.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSale(Sale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Sale != null)
            {
                SaleId = Sale.Id;
            }
            else
            {
                SaleId = System.Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sale")
                    && (ChangeTracker.OriginalValues["Sale"] as Sale) == Sale)
                {
                    ChangeTracker.OriginalValues.Remove("Sale");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sale", previousValue);
                }
                if (Sale != null && !Sale.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sale.StartTracking();
                }
            }
        }

        #endregion

        #endregion        

        #region Validation and Searching

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate<CashRegisterReportSale>(null, this.GetAllRulesets<CashRegisterReportSale>());
        }
    
        #region Custom Search
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                String query = "";
                return query;
            }
        }
  
        #endregion
        #endregion
    }
}
