#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    

    [KnownType(typeof(SupplierProductPrice))]
    [KnownType(typeof(Unit))]
    [MultiLanguageAttribute("Description")]
    [UpdateType(typeof(SupplierProductPrice))]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Supplier))]
    public class SupplierProduct : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public SupplierProduct()
        {

            this._Id = Guid.NewGuid();

            var voCTor = this.GetType().GetMethod("OnConstructor", BindingFlags.Instance | BindingFlags.Public);

            if (voCTor != null)
            {
                voCTor.Invoke(this, null);
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State => this.ChangeTracker.State;

        [DataMemberAttribute(EmitDefaultValue = false, Order = 99)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get; set; }

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get => this.extendedColumns ?? (this.extendedColumns = new Dictionary<string, object>());
        }


        #region Primitive Properties

        
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get => this._Id;
            set
            {
                if (this._Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (State != ObjectState.Added)
                            throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                    }

                    this._Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _Id;

        
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get => this._TimeStamp;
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

        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductNumberLength__")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Number
        {
            get => this._Number;
            set
            {
                if (this._Number != value)
                {
                    this._Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _Number;

        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductUPCLength_")]
        [IgnoreNulls]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string UPC
        {
            get => this._UPC;
            set
            {
                if (this._UPC != value)
                {
                    this._UPC = value;
                    OnPropertyChanged("UPC");
                }
            }
        }
        private string _UPC;

        
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int? ShippingDelay
        {
            get => this._ShippingDelay;
            set
            {
                if (this._ShippingDelay != value)
                {
                    this._ShippingDelay = value;
                    OnPropertyChanged("ShippingDelay");
                }
            }
        }
        private int? _ShippingDelay;

        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductDescriptionLength__")]
        [IgnoreNulls]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_0
        {
            get => this._Description_0;
            set
            {
                if (this._Description_0 != value)
                {
                    this._Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _Description_0;

        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductDescriptionLength__")]
        [IgnoreNulls]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_1
        {
            get => this._Description_1;
            set
            {
                if (this._Description_1 != value)
                {
                    this._Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _Description_1;

        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductDescriptionLength__")]
        [IgnoreNulls]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_2
        {
            get => this._Description_2;
            set
            {
                if (this._Description_2 != value)
                {
                    this._Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _Description_2;

        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductDescriptionLength__")]
        [IgnoreNulls]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_3
        {
            get => this._Description_3;
            set
            {
                if (this._Description_3 != value)
                {
                    this._Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _Description_3;

        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSupplierProductDescriptionLength__")]
        [IgnoreNulls]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_4
        {
            get => this._Description_4;
            set
            {
                if (this._Description_4 != value)
                {
                    this._Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private string _Description_4;

        
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Nullable<System.Guid> UnitId
        {
            get => this._UnitId;
            set
            {
                if (this._UnitId != value)
                {
                    ChangeTracker.RecordOriginalValue("UnitId", this._UnitId);
                    if (!IsDeserializing)
                    {
                        if (this.Unit != null)
                        {
                            if (this.Unit.Id != value)
                            {
                                this.Unit = null;
                            }
                        }
                    }
                    this._UnitId = value;
                    OnPropertyChanged("UnitId");
                }
            }
        }
        private Nullable<System.Guid> _UnitId;

        
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid SupplierId
        {
            get => this._SupplierId;
            set
            {
                if (this._SupplierId != value)
                {
                    ChangeTracker.RecordOriginalValue("SupplierId", this._SupplierId);
                    if (!IsDeserializing)
                    {
                        if (Supplier != null)
                        {
                            if (Supplier.Id != value)
                            {
                                Supplier = null;
                            }
                        }
                    }
                    this._SupplierId = value;
                    OnPropertyChanged("SupplierId");
                }
            }
        }
        private System.Guid _SupplierId;

        #endregion



        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Supplier Supplier
        {
            get => this._Supplier;
            set
            {
                if (!ReferenceEquals(this._Supplier, value))
                {
                    var previousValue = this._Supplier;
                    this._Supplier = value;
                    FixupSupplier(previousValue);
                    OnNavigationPropertyChanged("Supplier");
                }
            }
        }
        private Supplier _Supplier;
        
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Unit Unit
        {
            get => this._Unit;
            set
            {
                if ((object)this._Unit != (object)value)
                {
                    var previousValue = this._Unit;
                    this._Unit = value;
                    FixupUnit(previousValue);
                    OnNavigationPropertyChanged("Unit");
                }
            }
        }
        private Unit _Unit;
        
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(SupplierProductPrice), Ruleset = "Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public TrackableCollection<SupplierProductPrice> SupplierProductPrices
        {
            get
            {
                if (this._SupplierProductPrices == null)
                {
                    this._SupplierProductPrices = new TrackableCollection<SupplierProductPrice>();
                    this._SupplierProductPrices.CollectionChanged += FixupSupplierProductPrices;
                }
                return this._SupplierProductPrices;
            }
            set
            {
                if (!ReferenceEquals(this._SupplierProductPrices, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true");
                    }

                    if (this._SupplierProductPrices != null)
                    {
                        this._SupplierProductPrices.CollectionChanged -= FixupSupplierProductPrices;
                    }
                    this._SupplierProductPrices = value;
                    if (this._SupplierProductPrices != null)
                    {
                        this._SupplierProductPrices.CollectionChanged += FixupSupplierProductPrices;
                    }
                    OnNavigationPropertyChanged("SupplierProductPrices");
                }
            }
        }
        private TrackableCollection<SupplierProductPrice> _SupplierProductPrices;

        #endregion

        #region ITranslatable

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description =>
            this._Description ?? (this._Description = 
                new Translatable<SupplierProduct>(this, "Description", new Func<SupplierProduct, string>[]
                {
                    o => o.Description_0,
                    o => o.Description_1,
                    o => o.Description_2,
                    o => o.Description_3,
                    o => o.Description_4,
                }));
        private Translatable _Description;

        #endregion

        #region ChangeTracking

        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (this._PropertyChanged != null)
            {
                this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
           if (this._PropertyChanged != null)
            {
                this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._PropertyChanged += value;
            }
            remove
            {
                this._PropertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _PropertyChanged;

        
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._ChangeTracker == null)
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                    this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._ChangeTracker;
            }
            set
            {
                if (this._ChangeTracker != null)
                {
                    this._ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._ChangeTracker = value;
                if (this._ChangeTracker != null)
                {
                    this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _ChangeTracker;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [OnSerialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Supplier = null;
            this.Unit = null;
            this.SupplierProductPrices.Clear();
        }
        #endregion

        #region Association Fixup

        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSupplier(Supplier previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Supplier != null)
            {
                SupplierId = Supplier.Id;
            }
            else
            {
                SupplierId = default(System.Guid);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Supplier")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Supplier"], Supplier))
                {
                    ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }
                if (Supplier != null)
                {
                    if (!Supplier.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Supplier.StartTracking();
                    }
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupUnit(Unit previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Unit != null)
            {
                UnitId = Unit.Id;
            }
            else if (!skipKeys)
            {
                UnitId = default(System.Guid?);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Unit")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Unit"], Unit))
                {
                    ChangeTracker.OriginalValues.Remove("Unit");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unit", previousValue);
                }
                if (Unit != null)
                {
                    if (!Unit.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Unit.StartTracking();
                    }
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSupplierProductPrices(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SupplierProductPrice item in e.NewItems)
                {
                    item.SupplierProduct = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SupplierProductPrices", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SupplierProductPrice item in e.OldItems)
                {
                    if (ReferenceEquals(item.SupplierProduct, this))
                    {
                        item.SupplierProduct = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SupplierProductPrices", item);
                    }
                }
            }
        }

        #endregion

        #region Validation

        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion Validation
        
        #region ISearchable Members

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery => @"";

        #endregion
    }
}
#pragma warning restore 1591
