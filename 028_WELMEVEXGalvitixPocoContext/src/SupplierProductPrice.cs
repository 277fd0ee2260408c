namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    [KnownType(typeof(SupplierProduct))]
    [DataContract(IsReference = true)]
    public class SupplierProductPrice : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public SupplierProductPrice()
        {
            this.id = System.Guid.NewGuid();
            MethodInfo initMethod = GetType().GetMethod("InitData", BindingFlags.Public | BindingFlags.Instance);
            if (initMethod != null)
            {
                object result = initMethod.Invoke(this, null);
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get;
            set;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private System.Guid id;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new System.InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                        }
                    }
                    this.id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private long timeStamp;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                if (this.timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private decimal quantity;
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSuplierProductPriceQuantityOutOfRange", Tag="")]
        public decimal Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                if (this.quantity != value)
                {
                    this.quantity = value;
                    OnPropertyChanged("Quantity");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private decimal price;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSuplierProductPricePriceOutOfRange", Tag="")]
        public decimal Price
        {
            get
            {
                return this.price;
            }
            set
            {
                if (this.price != value)
                {
                    this.price = value;
                    OnPropertyChanged("Price");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private System.DateTime effectiveDate;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime EffectiveDate
        {
            get
            {
                return this.effectiveDate;
            }
            set
            {
                if (this.effectiveDate != value)
                {
                    this.effectiveDate = value;
                    OnPropertyChanged("EffectiveDate");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private System.Nullable<System.Guid> supplierProductId;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> SupplierProductId
        {
            get
            {
                return this.supplierProductId;
            }
            set
            {
                if (this.supplierProductId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("SupplierProductId", this.supplierProductId);
                    if (!IsDeserializing)
                    {
                        if (this.SupplierProduct != null)
                        {
                            if (this.SupplierProduct.Id != value)
                            {
                                this.SupplierProduct = null;
                            }
                        }
                    }
                    this.supplierProductId = value;
                    OnPropertyChanged("SupplierProductId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool isDefault;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsDefault
        {
            get
            {
                return this.isDefault;
            }
            set
            {
                if (this.isDefault != value)
                {
                    this.isDefault = value;
                    OnPropertyChanged("IsDefault");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private SupplierProduct supplierProduct;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public SupplierProduct SupplierProduct
        {
            get
            {
                return this.supplierProduct;
            }
            set
            {
                if ((object)this.supplierProduct != (object)value)
                {
                    SupplierProduct previousValue = this.supplierProduct;
                    this.supplierProduct = value;
                    this.FixupSupplierProduct(previousValue);
                    OnNavigationPropertyChanged("SupplierProduct");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
            {
                if (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
                {
                    this.ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
                }
            }
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }
        
        private event System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private ObjectChangeTracker changeTracker;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.changeTracker == null)
                {
                    this.changeTracker = new ObjectChangeTracker();
                    this.changeTracker.ObjectStateChanging += new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                return this.changeTracker;
            }
            set
            {
                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging -= new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                this.changeTracker = value;
                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging += new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool isDeserializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool isSerializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [System.Runtime.Serialization.OnSerializing()]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [System.Runtime.Serialization.OnSerialized()]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get
            {
                return this.isSerializing;
            }
            private set
            {
                this.isSerializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.SupplierProduct = null;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSupplierProduct(SupplierProduct previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.SupplierProductPrices.Contains(this))
                {
                    bool removed = previousValue.SupplierProductPrices.Remove(this);
                }
            }
            if ((this.SupplierProduct != null))
            {
                if (!this.SupplierProduct.SupplierProductPrices.Contains(this))
                {
                    this.SupplierProduct.SupplierProductPrices.Add(this);
                }
                this.SupplierProductId = this.SupplierProduct.Id;
            }
            else if (!skipKeys)
            {
                this.SupplierProductId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("SupplierProduct")
                    && this.ChangeTracker.OriginalValues["SupplierProduct"] == (object)this.SupplierProduct)
                {
                    bool removedOriginal = this.ChangeTracker.OriginalValues.Remove("SupplierProduct");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("SupplierProduct", previousValue);
                }
                if ((this.SupplierProduct != null))
                {
                    if (!this.SupplierProduct.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.SupplierProduct.StartTracking();
                    }
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return WELMEVEX.Core.Poco.IPocoExtension.Validate<SupplierProductPrice>(this, (System.Type[])null, WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<SupplierProductPrice>(this));
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "Contains([SupplierProduct].[Number], SearchParameters) Or [Id] == SearchParameters";
            }
        }
    }
}
