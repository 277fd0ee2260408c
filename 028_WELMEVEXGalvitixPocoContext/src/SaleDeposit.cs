namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Common.Utils;
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(AREntry))]
    [KnownType(typeof(Sale))]
    [KnownType(typeof(ARReceipt))]
    [KnownType(typeof(CashRegister))]
    public class SaleDeposit : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public SaleDeposit()
        {
            _id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }
    
        #region Primitive Properties
    
        #pragma warning disable 1591
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
    
        [DataMember(EmitDefaultValue=false, Order = 99), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get;
            set;
        }
    
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
        }
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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
                            throw new InvalidOperationException("Primary key value cannot be changed for an object which is already being tracked.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public bool IsOnCashRegisterReport
        {
            get
            {
                return _isOnCashRegisterReport;
            }
            set
            {
                if (_isOnCashRegisterReport != value)
                {
                    _isOnCashRegisterReport = value;
                    OnPropertyChanged("IsOnCashRegisterReport");
                }
            }
        }
        private bool _isOnCashRegisterReport;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Nullable<System.Guid> CashRegisterId
        {
            get
            {
                return _cashRegisterId;
            }
            set
            {
                if (_cashRegisterId != value)
                {
                    ChangeTracker.RecordOriginalValue("CashRegisterId", _cashRegisterId);
                    if (!IsDeserializing)
                    {
                        if (CashRegister != null && CashRegister.Id != value)
                        {
                            CashRegister = null;
                        }
                    }
                    _cashRegisterId = value;
                    OnPropertyChanged("CashRegisterId");
                }
            }
        }
        private Nullable<System.Guid> _cashRegisterId;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Nullable<System.Guid> ARReceiptId
        {
            get
            {
                return _aRReceiptId;
            }
            set
            {
                if (_aRReceiptId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARReceiptId", _aRReceiptId);
                    if (!IsDeserializing)
                    {
                        if (ARReceipt != null && ARReceipt.Id != value)
                        {
                            ARReceipt = null;
                        }
                    }
                    _aRReceiptId = value;
                    OnPropertyChanged("ARReceiptId");
                }
            }
        }
        private Nullable<System.Guid> _aRReceiptId;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Nullable<System.Guid> SaleId
        {
            get
            {
                return _saleId;
            }
            set
            {
                if (_saleId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleId", _saleId);
                    if (!IsDeserializing)
                    {
                        if (Sale != null && Sale.Id != value)
                        {
                            Sale = null;
                        }
                    }
                    _saleId = value;
                    OnPropertyChanged("SaleId");
                }
            }
        }
        private Nullable<System.Guid> _saleId;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Nullable<System.Guid> AREntryId
        {
            get
            {
                return _aREntryId;
            }
            set
            {
                if (_aREntryId != value)
                {
                    ChangeTracker.RecordOriginalValue("AREntryId", _aREntryId);
                    if (!IsDeserializing)
                    {
                        if (AREntry != null && AREntry.Id != value)
                        {
                            AREntry = null;
                        }
                    }
                    _aREntryId = value;
                    OnPropertyChanged("AREntryId");
                }
            }
        }
        private Nullable<System.Guid> _aREntryId;

        #pragma warning restore 1591

        #endregion
        #region Navigation Properties

        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public AREntry AREntry
        {
            get { return _aREntry; }
            set
            {
                if (!ReferenceEquals(_aREntry, value))
                {
                    var previousValue = _aREntry;
                    _aREntry = value;
                    FixupAREntry(previousValue);
                    OnNavigationPropertyChanged("AREntry");
                }
            }
        }
        private AREntry _aREntry;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ARReceipt ARReceipt
        {
            get { return _aRReceipt; }
            set
            {
                if (!ReferenceEquals(_aRReceipt, value))
                {
                    var previousValue = _aRReceipt;
                    _aRReceipt = value;
                    FixupARReceipt(previousValue);
                    OnNavigationPropertyChanged("ARReceipt");
                }
            }
        }
        private ARReceipt _aRReceipt;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public CashRegister CashRegister
        {
            get { return _cashRegister; }
            set
            {
                if (!ReferenceEquals(_cashRegister, value))
                {
                    var previousValue = _cashRegister;
                    _cashRegister = value;
                    FixupCashRegister(previousValue);
                    OnNavigationPropertyChanged("CashRegister");
                }
            }
        }
        private CashRegister _cashRegister;
    
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Sale Sale
        {
            get { return _sale; }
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
        private Sale _sale;

        #endregion
        #region Change Tracking
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember(EmitDefaultValue=false), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Association Fixup
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupAREntry(AREntry previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (AREntry != null)
            {
                AREntryId = AREntry.Id;
            }
            else if(!skipKeys)
            {
                AREntryId = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AREntry")
                    && ChangeTracker.OriginalValues["AREntry"] == AREntry)
                {
                    ChangeTracker.OriginalValues.Remove("AREntry");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AREntry", previousValue);
                }
                if (AREntry != null)
                {
                    if (!AREntry.ChangeTracker.ChangeTrackingEnabled)
                    {
                        AREntry.StartTracking();
                    }
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupARReceipt(ARReceipt previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ARReceipt != null)
            {
                ARReceiptId = ARReceipt.Id;
            }
            else if(!skipKeys)
            {
                ARReceiptId = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARReceipt")
                    && ChangeTracker.OriginalValues["ARReceipt"] == ARReceipt)
                {
                    ChangeTracker.OriginalValues.Remove("ARReceipt");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARReceipt", previousValue);
                }
                if (ARReceipt != null)
                {
                    if (!ARReceipt.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ARReceipt.StartTracking();
                    }
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupCashRegister(CashRegister previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (CashRegister != null)
            {
                CashRegisterId = CashRegister.Id;
            }
            else if(!skipKeys)
            {
                CashRegisterId = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CashRegister")
                    && ChangeTracker.OriginalValues["CashRegister"] == CashRegister)
                {
                    ChangeTracker.OriginalValues.Remove("CashRegister");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CashRegister", previousValue);
                }
                if (CashRegister != null)
                {
                    if (!CashRegister.ChangeTracker.ChangeTrackingEnabled)
                    {
                        CashRegister.StartTracking();
                    }
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupSale(Sale previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.SaleDeposits.Contains(this))
            {
                previousValue.SaleDeposits.Remove(this);
            }
    
            if (Sale != null)
            {
                if (!Sale.SaleDeposits.Contains(this))
                {
                    Sale.SaleDeposits.Add(this);
                }
                SaleId = Sale.Id;
            }
            else if(!skipKeys)
            {
                SaleId = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sale")
                    && ChangeTracker.OriginalValues["Sale"] == Sale)
                {
                    ChangeTracker.OriginalValues.Remove("Sale");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sale", previousValue);
                }
                if (Sale != null)
                {
                    if (!Sale.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Sale.StartTracking();
                    }
                }
            }
        }

        #endregion
        #region Serialization & Deserialization Callbacks

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            
            IsDeserializing = true;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.AREntry = null;
            this.ARReceipt = null;
            this.CashRegister = null;
            this.Sale = null;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<SaleDeposit>(this, (Type[])null, IPocoExtension.GetAllRulesets<SaleDeposit>(this));
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return ""; }
        }
    }
}
