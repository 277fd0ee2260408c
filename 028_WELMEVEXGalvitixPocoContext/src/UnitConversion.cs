namespace WELMEVEX.Galvitix.PocoContext
{
    #pragma warning disable 1591

    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;

    ///<summary>
    ///There are no comments for UnitConversion in the schema.
    ///</summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Product))]
    [KnownType(typeof(Unit))]
    public class UnitConversion: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private Guid _id;
        private long _timeStamp;
        private bool _isWidthUsed;
        private bool _isLengthUsed;
        private bool _isThicknessUsed;
        private bool _isQuantityUsed;
        private double _factor;
        private Guid _unitFromId;
        private Guid _unitToId;
        private bool _isDivision;
        private Guid? _productId;
        private Product _product;
        private Unit _unitFrom;
        private Unit _unitTo;
        /// <summary>
        /// Initializes a new instance of the <see cref="UnitConversion"/> class.
        /// </summary>
        /// <remarks>
        /// This constructor has been marked as [ExcludeFromCodeCoverage] because
        /// there is no logic in this method to test.
        /// </remarks>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public UnitConversion()
        {
            _id = Guid.NewGuid();
            var mi = GetType().GetMethod("InitializePartial", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (mi != null)
                mi.Invoke(this, null);
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        /// <summary>
        /// Some tables have extra columns which are not shown in the UI. This property gives access to those columns.
        /// If you need access to those values, call code generation again and there will be new properties.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, Object> extendedColumns;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, Object> ExtendedColumns
        {
            get 
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, Object>();
                }
                return this.extendedColumns;
            }
        }



        ///<summary>
        ///There are no comments for Id in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Guid Id 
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
                            throw new InvalidOperationException("The ID cannot be changed during tracking");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Property : TimeStamp
        /// SchemaMap: TimeStamp bigint
        /// UI control: primaryColumn 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for TimeStamp in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Int64 TimeStamp 
        { 
            get
            {
                return _timeStamp;
            }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp",_timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// Property : IsWidthUsed
        /// SchemaMap: IsWidthUsed bit
        /// UI control: 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for IsWidthUsed2 in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Boolean IsWidthUsed 
        { 
            get
            {
                return _isWidthUsed;
            }
            set
            {
                if (_isWidthUsed != value)
                {
                    _isWidthUsed = value;
                    OnPropertyChanged("IsWidthUsed");
                }
            }
        }

        /// <summary>
        /// Property : IsLengthUsed
        /// SchemaMap: IsLengthUsed bit
        /// UI control: 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for IsLengthUsed2 in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Boolean IsLengthUsed 
        { 
            get
            {
                return _isLengthUsed;
            }
            set
            {
                if (_isLengthUsed != value)
                {
                    _isLengthUsed = value;
                    OnPropertyChanged("IsLengthUsed");
                }
            }
        }

        /// <summary>
        /// Property : IsThicknessUsed
        /// SchemaMap: IsThicknessUsed bit
        /// UI control: 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for IsThicknessUsed2 in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Boolean IsThicknessUsed 
        { 
            get
            {
                return _isThicknessUsed;
            }
            set
            {
                if (_isThicknessUsed != value)
                {
                    _isThicknessUsed = value;
                    OnPropertyChanged("IsThicknessUsed");
                }
            }
        }

        /// <summary>
        /// Property : IsQuantityUsed
        /// SchemaMap: IsQuantityUsed bit
        /// UI control: 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for IsQuantityUsed2 in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Boolean IsQuantityUsed 
        { 
            get
            {
                return _isQuantityUsed;
            }
            set
            {
                if (_isQuantityUsed != value)
                {
                    _isQuantityUsed = value;
                    OnPropertyChanged("IsQuantityUsed");
                }
            }
        }

        /// <summary>
        /// Property : Factor
        /// SchemaMap: Factor float
        /// UI control: textbox 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for Factor in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [RangeValidator(typeof(Double), "0", RangeBoundaryType.Inclusive, "999999999.99999999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorUnitConversionFactortOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        public  Double Factor 
        { 
            get
            {
                return _factor;
            }
            set
            {
                if (_factor != value)
                {
                    _factor = value;
                    OnPropertyChanged("Factor");
                }
            }
        }

        /// <summary>
        /// Property : UnitFromId
        /// SchemaMap: UnitFromId uniqueidentifier
        /// UI control: 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for UnitFromId in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        public  Guid UnitFromId 
        { 
            get
            {
                return _unitFromId;
            }
            set
            {
                if (_unitFromId != value)
                {
                    ChangeTracker.RecordOriginalValue("UnitFromId",_unitFromId);
                    if (!IsDeserializing)
                    {
                        if (UnitFrom != null && UnitFrom.Id != value)
                        {
                            UnitFrom = null;
                        }
                    }
                    _unitFromId = value;
                    OnPropertyChanged("UnitFromId");
                }
            }
        }

        /// <summary>
        /// Property : UnitToId
        /// SchemaMap: UnitToId uniqueidentifier
        /// UI control: 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for UnitToId in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        public  Guid UnitToId 
        { 
            get
            {
                return _unitToId;
            }
            set
            {
                if (_unitToId != value)
                {
                    ChangeTracker.RecordOriginalValue("UnitToId",_unitToId);
                    if (!IsDeserializing)
                    {
                        if (UnitTo != null && UnitTo.Id != value)
                        {
                            UnitTo = null;
                        }
                    }
                    _unitToId = value;
                    OnPropertyChanged("UnitToId");
                }
            }
        }

        /// <summary>
        /// Property : IsDivision
        /// SchemaMap: IsDivision bit
        /// UI control: 
        /// Nullable : False 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for IsDivision in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Boolean IsDivision 
        { 
            get
            {
                return _isDivision;
            }
            set
            {
                if (_isDivision != value)
                {
                    _isDivision = value;
                    OnPropertyChanged("IsDivision");
                }
            }
        }

        /// <summary>
        /// Property : ProductId
        /// SchemaMap: ProductId uniqueidentifier
        /// UI control: 
        /// Nullable : True 
        /// Default  : 
        /// </summary>
        /// 
        ///<summary>
        ///There are no comments for ProductId in the schema.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public  Guid? ProductId 
        { 
            get
            {
                return _productId;
            }
            set
            {
                if (_productId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductId",_productId);
                    if (!IsDeserializing)
                    {
                        if (Product != null && Product.Id != value)
                        {
                            Product = null;
                        }
                    }
                    _productId = value;
                    OnPropertyChanged("ProductId");
                }
            }
        }

        /// PartName=UnitConversion Type=Product by column ProductId
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Product Product
        {
            get
            {
                return _product;
            }
            set
            {
                if (!ReferenceEquals(_product, value))
                {
                    var previousValue = _product;
                    _product = value;
                    FixupProduct(previousValue);
                    OnNavigationPropertyChanged("Product");
                }
            }
        }

        /// PartName=UnitConversion Type=Unit by column UnitFromId
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Unit UnitFrom
        {
            get
            {
                return _unitFrom;
            }
            set
            {
                if (!ReferenceEquals(_unitFrom, value))
                {
                    var previousValue = _unitFrom;
                    _unitFrom = value;
                    FixupUnitFrom(previousValue);
                    OnNavigationPropertyChanged("UnitFrom");
                }
            }
        }

        /// PartName=UnitConversion Type=Unit by column UnitToId
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Unit UnitTo
        {
            get
            {
                return _unitTo;
            }
            set
            {
                if (!ReferenceEquals(_unitTo, value))
                {
                    var previousValue = _unitTo;
                    _unitTo = value;
                    FixupUnitTo(previousValue);
                    OnNavigationPropertyChanged("UnitTo");
                }
            }
        }

        #region ChangeTracking
    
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Product = null;
            UnitFrom = null;
            UnitTo = null;
        }

    
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupProduct(Product previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null)
            {
                if (previousValue.UnitConversions.Contains(this))
                {
                    previousValue.UnitConversions.Remove(this);
                }
            }
    
            if (Product != null)
            {
                if (!Product.UnitConversions.Contains(this))
                {
                    Product.UnitConversions.Add(this);
                }

                ProductId = Product.Id;
            }
            else if (!skipKeys)
            {
                ProductId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Product")
                    && (ChangeTracker.OriginalValues["Product"] == Product))
                {
                    // Original value is being restored, so remove this entry
                    ChangeTracker.OriginalValues.Remove("Product");
                }
                else
                {
                    // Original value is not already stored, so add this one
                    ChangeTracker.RecordOriginalValue("Product", previousValue);
                }
                if (Product != null && !Product.ChangeTracker.ChangeTrackingEnabled)
                {
                    Product.StartTracking();
                }
            }
        }
    
    
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupUnitFrom(Unit previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (UnitFrom != null)
            {
                UnitFromId = UnitFrom.Id;
            }
            else
            {
                UnitFromId = System.Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UnitFrom")
                    && (ChangeTracker.OriginalValues["UnitFrom"] == UnitFrom))
                {
                    // Original value is being restored, so remove this entry
                    ChangeTracker.OriginalValues.Remove("UnitFrom");
                }
                else
                {
                    // Original value is not already stored, so add this one
                    ChangeTracker.RecordOriginalValue("UnitFrom", previousValue);
                }
                if (UnitFrom != null && !UnitFrom.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnitFrom.StartTracking();
                }
            }
        }
    
    
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupUnitTo(Unit previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (UnitTo != null)
            {
                UnitToId = UnitTo.Id;
            }
            else
            {
                UnitToId = System.Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("UnitTo")
                    && (ChangeTracker.OriginalValues["UnitTo"] == UnitTo))
                {
                    // Original value is being restored, so remove this entry
                    ChangeTracker.OriginalValues.Remove("UnitTo");
                }
                else
                {
                    // Original value is not already stored, so add this one
                    ChangeTracker.RecordOriginalValue("UnitTo", previousValue);
                }
                if (UnitTo != null && !UnitTo.ChangeTracker.ChangeTrackingEnabled)
                {
                    UnitTo.StartTracking();
                }
            }
        }

        #endregion

        // Validation Methods 

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "default";
            }
        }
    }

    // UnitConversion

    #pragma warning restore 1591
}
