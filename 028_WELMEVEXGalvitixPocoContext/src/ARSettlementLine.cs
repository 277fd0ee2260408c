#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Runtime.Serialization;
    
    
  [KnownType(typeof(ARSettlement))]
  [KnownType(typeof(ARReceipt))]
  [KnownType(typeof(AREntry))]
  [DataContract(IsReference=true)]
  public class ARSettlementLine : IObjectWithChangeTracker, IPoco, WELMEVEX.Core.Poco.ISearchable, System.ComponentModel.INotifyPropertyChanged
  {
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public ARSettlementLine () 
      {
        this._ARSettlementLineId = System.Guid.NewGuid();
        System.Reflection.MethodInfo _initializeCollectionsMethodInfo = this.GetType().GetMethod("InitializeCollections", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
        if (_initializeCollectionsMethodInfo != null) {
          object _initializeCollectionsMethodInfoResult = _initializeCollectionsMethodInfo.Invoke(this, null);
        }
      }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public ObjectState State {
        get {
          return ChangeTracker.State;
        }
      }
  
  [DataMember(EmitDefaultValue=false, Order=99)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public PocoMetadata Metadata { get; set; }

  [DataMember(EmitDefaultValue=false)]
      private Dictionary<string, object> _extendedColumns;

  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public Dictionary<string, object> ExtendedColumns {
        get {
          if (this._extendedColumns == null) {
            this._extendedColumns = new Dictionary<string, object>();
          }
          return this._extendedColumns;
        }
      }
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public System.Guid Id {
        get
        {
          return this._ARSettlementLineId;
        }
        set
        {
          if (this._ARSettlementLineId != value)
          {
            if (ChangeTracker.ChangeTrackingEnabled) {
              if (ChangeTracker.State != ObjectState.Added) {
                throw new InvalidOperationException("The ARSettlementLineId property cannot be changed unless ChangeTracker.State == 'ObjectState.Added'.");
              }
            }
            this._ARSettlementLineId = value;
            OnPropertyChanged("Id");
          }
        }
      }
      private System.Guid _ARSettlementLineId;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public long TimeStamp {
        get
        {
          return this._TimeStamp;
        }
        set
        {
          if (this._TimeStamp != value)
          {
            ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
            this._TimeStamp = value;
            OnPropertyChanged("TimeStamp");
          }
        }
      }
      private long _TimeStamp;
  
  [DataMember(EmitDefaultValue=false)]
  [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorARSettlementLineAmountOutOfRange", Tag = "")]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public decimal Amount {
        get
        {
          return this._Amount;
        }
        set
        {
          if (this._Amount != value)
          {
            this._Amount = value;
            OnPropertyChanged("Amount");
          }
        }
      }
      private decimal _Amount;
  
  [DataMember(EmitDefaultValue=false)]
  [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorARSettlementLineDiscountOutOfRange", Tag = "")]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public decimal Discount {
        get
        {
          return this._Discount;
        }
        set
        {
          if (this._Discount != value)
          {
            this._Discount = value;
            OnPropertyChanged("Discount");
          }
        }
      }
      private decimal _Discount;
  
  [DataMember(EmitDefaultValue=false)]
  [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorARSettlementLineBaseCurrencyAmountOutOfRange", Tag = "")]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public decimal BaseCurrencyAmount {
        get
        {
          return this._BaseCurrencyAmount;
        }
        set
        {
          if (this._BaseCurrencyAmount != value)
          {
            this._BaseCurrencyAmount = value;
            OnPropertyChanged("BaseCurrencyAmount");
          }
        }
      }
      private decimal _BaseCurrencyAmount;
  
  [DataMember(EmitDefaultValue=false)]
  [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorARSettlementLineBaseCurrencyDiscountOutOfRange", Tag = "")]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public decimal BaseCurrencyDiscount {
        get
        {
          return this._BaseCurrencyDiscount;
        }
        set
        {
          if (this._BaseCurrencyDiscount != value)
          {
            this._BaseCurrencyDiscount = value;
            OnPropertyChanged("BaseCurrencyDiscount");
          }
        }
      }
      private decimal _BaseCurrencyDiscount;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public System.Guid? AREntryId {
        get
        {
          return this._AREntryId;
        }
        set
        {
          if (this._AREntryId != value)
          {
            ChangeTracker.RecordOriginalValue("AREntryId", this._AREntryId);
            if (!IsDeserializing)
            {
              if (this.AREntry != null)
              {
                if (this.AREntry.Id != value) {
                  this.AREntry = null;
                }
              }
            }
            this._AREntryId = value;
            OnPropertyChanged("AREntryId");
          }
        }
      }
      private System.Guid? _AREntryId;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public System.Guid? ARSettlementId {
        get
        {
          return this._ARSettlementId;
        }
        set
        {
          if (this._ARSettlementId != value)
          {
            ChangeTracker.RecordOriginalValue("ARSettlementId", this._ARSettlementId);
            if (!IsDeserializing)
            {
              if (this.ARSettlement != null)
              {
                if (this.ARSettlement.Id != value) {
                  this.ARSettlement = null;
                }
              }
            }
            this._ARSettlementId = value;
            OnPropertyChanged("ARSettlementId");
          }
        }
      }
      private System.Guid? _ARSettlementId;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public System.Guid? ARReceiptId {
        get
        {
          return this._ARReceiptId;
        }
        set
        {
          if (this._ARReceiptId != value)
          {
            ChangeTracker.RecordOriginalValue("ARReceiptId", this._ARReceiptId);
            if (!IsDeserializing)
            {
              if (this.ARReceipt != null)
              {
                if (this.ARReceipt.Id != value) {
                  this.ARReceipt = null;
                }
              }
            }
            this._ARReceiptId = value;
            OnPropertyChanged("ARReceiptId");
          }
        }
      }
      private System.Guid? _ARReceiptId;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public AREntry AREntry {
        get
        {
          return this._AREntry;
        }
        set
        {
          if (!ReferenceEquals(this._AREntry, value))
          {
            var previousValue = this._AREntry;
            this._AREntry = value;
            FixupAREntry(previousValue);
            OnNavigationPropertyChanged("AREntry");
          }
        }
      }
      private AREntry _AREntry;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public ARReceipt ARReceipt {
        get
        {
          return this._ARReceipt;
        }
        set
        {
          if (!ReferenceEquals(this._ARReceipt, value))
          {
            var previousValue = this._ARReceipt;
            this._ARReceipt = value;
            FixupARReceipt(previousValue);
            OnNavigationPropertyChanged("ARReceipt");
          }
        }
      }
      private ARReceipt _ARReceipt;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public ARSettlement ARSettlement {
        get
        {
          return this._ARSettlement;
        }
        set
        {
          if (!ReferenceEquals(this._ARSettlement, value))
          {
            var previousValue = this._ARSettlement;
            this._ARSettlement = value;
            FixupARSettlement(previousValue);
            OnNavigationPropertyChanged("ARSettlement");
          }
        }
      }
      private ARSettlement _ARSettlement;
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
  
  [DataMember(EmitDefaultValue=false)]
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        private bool _isDeserializing;
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
             IsDeserializing = true;
        }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
             IsDeserializing = false;
             ChangeTracker.ChangeTrackingEnabled = true;
        }
        private bool _isSerializing;
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
             IsSerializing = true;
        }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
             IsSerializing = false;
        }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
    this.AREntry = null;
    this.ARReceipt = null;
    this.ARSettlement = null;
        }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    private void FixupAREntry(AREntry previousValue, bool skipKeys = false)
    {
      if (IsDeserializing)
      {
        return;
      }

      if (this.AREntry != null)
      {
        this.AREntryId = this.AREntry.Id;
      }
      else if (!skipKeys)
      {
        this.AREntryId = null;
      }

      if (ChangeTracker.ChangeTrackingEnabled)
      {
        if (ChangeTracker.OriginalValues.ContainsKey("AREntry")
            && ChangeTracker.OriginalValues["AREntry"] == this.AREntry)
        {
          ChangeTracker.OriginalValues.Remove("AREntry");
        }
        else
        {
          ChangeTracker.RecordOriginalValue("AREntry", previousValue);
        }

        if (this.AREntry != null && !this.AREntry.ChangeTracker.ChangeTrackingEnabled)
        {
          this.AREntry.StartTracking();
        }
      }
    }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    private void FixupARReceipt(ARReceipt previousValue, bool skipKeys = false)
    {
      if (IsDeserializing)
      {
        return;
      }

      if (this.ARReceipt != null)
      {
        this.ARReceiptId = this.ARReceipt.Id;
      }
      else if (!skipKeys)
      {
        this.ARReceiptId = null;
      }

      if (ChangeTracker.ChangeTrackingEnabled)
      {
        if (ChangeTracker.OriginalValues.ContainsKey("ARReceipt")
            && ChangeTracker.OriginalValues["ARReceipt"] == this.ARReceipt)
        {
          ChangeTracker.OriginalValues.Remove("ARReceipt");
        }
        else
        {
          ChangeTracker.RecordOriginalValue("ARReceipt", previousValue);
        }

        if (this.ARReceipt != null && !this.ARReceipt.ChangeTracker.ChangeTrackingEnabled)
        {
          this.ARReceipt.StartTracking();
        }
      }
    }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    private void FixupARSettlement(ARSettlement previousValue, bool skipKeys = false)
    {
      if (IsDeserializing)
      {
        return;
      }

      if (previousValue != null && previousValue.ARSettlementLines.Contains(this))
      {
        previousValue.ARSettlementLines.Remove(this);
      }
      if (this.ARSettlement != null)
      {
        if (!this.ARSettlement.ARSettlementLines.Contains(this))
        {
          this.ARSettlement.ARSettlementLines.Add(this);
        }
        this.ARSettlementId = this.ARSettlement.Id;
      }
      else if (!skipKeys)
      {
        this.ARSettlementId = null;
      }

      if (ChangeTracker.ChangeTrackingEnabled)
      {
        if (ChangeTracker.OriginalValues.ContainsKey("ARSettlement")
            && ChangeTracker.OriginalValues["ARSettlement"] == this.ARSettlement)
        {
          ChangeTracker.OriginalValues.Remove("ARSettlement");
        }
        else
        {
          ChangeTracker.RecordOriginalValue("ARSettlement", previousValue);
        }

        if (this.ARSettlement != null && !this.ARSettlement.ChangeTracker.ChangeTrackingEnabled)
        {
          this.ARSettlement.StartTracking();
        }
      }
    }
  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
    {
	return global::WELMEVEX.Core.Poco.IPocoExtension.Validate<ARSettlementLine>(this, null, global::WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<ARSettlementLine>(this));
    }

  [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public string SearchQuery { get { return "SELECT 0 WHERE 1 = 0"; } }
  }
}

#pragma warning restore 1591
