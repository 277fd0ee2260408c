namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Galvitix.PocoContext.Properties;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    
    [KnownType(typeof(Location))]
    [KnownType(typeof(Product))]
    [DataContract(IsReference=true)]
    [ExcludeFromCodeCoverage()]
    public class ProductSlot : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ProductSlot()
        {
            this.Id = System.Guid.NewGuid();
            
            MethodInfo method = this.GetType().GetMethod("IPocoConstructor", BindingFlags.Public | BindingFlags.Instance);
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }
        
        /// <summary>
        /// Gets the state of the POCO entity
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
        
        /// <summary>
        /// The current Metadata of the entity
        /// </summary>
        [DataMember(Order=99, EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get; set; }
        
        /// <summary>
        /// Gets the persistent columns collections
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                }
                
                return _extendedColumns;
            }
        }
        [DataMember(Name="extendedColumns", EmitDefaultValue=false)]
        private Dictionary<string, object> _extendedColumns;
        
        #region Primitive Properties
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The ID cannot be changed during tracked changes.");
                        }
                    }
                    
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorProductSlotNumberLength__")]
        [StringLengthValidator(1, 255, MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorProductSlotNumberLength__")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Number
        {
            get
            {
                return _number;
            }

            set 
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _number;
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Nullable<System.DateTime> Date
        {
            get
            {
                return _date;
            }

            set 
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }
        private System.Nullable<System.DateTime> _date;
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int Sequence
        {
            get
            {
                return _sequence;
            }

            set 
            {
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
        private int _sequence;
        
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset="Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid ProductId
        {
            get
            {
                return _productId;
            }

            set 
            {
                if (_productId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductId", _productId);
                    if (!IsDeserializing)
                    {
                        if (this.Product != null)
                        {
                            if (this.Product.Id != value)
                            {
                                this.Product = null;
                            }
                        }
                    }
                    _productId = value;
                    OnPropertyChanged("ProductId");
                }
            }
        }
        private System.Guid _productId;
        
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset="Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid LocationId
        {
            get
            {
                return _locationId;
            }

            set 
            {
                if (_locationId != value)
                {
                    ChangeTracker.RecordOriginalValue("LocationId", _locationId);
                    if (!IsDeserializing)
                    {
                        if (this.Location != null)
                        {
                            if (this.Location.Id != value)
                            {
                                this.Location = null;
                            }
                        }
                    }
                    _locationId = value;
                    OnPropertyChanged("LocationId");
                }
            }
        }
        private System.Guid _locationId;
        #endregion
        
        #region Navigation Properties
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Location Location
        {
            get
            {
                return _location;
            }
            set
            {
                if (!ReferenceEquals(_location, value))
                {
                    var previousValue = _location;
                    _location = value;
                    FixupLocation(previousValue);
                    OnNavigationPropertyChanged("Location");
                }
            }
        }
        private Location _location;
        
        [DataMember(EmitDefaultValue=false)]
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
        private Product _product;
        #endregion
        
        #region ChangeTracking
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
             
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [DataMember(EmitDefaultValue=false)]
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
        private ObjectChangeTracker _changeTracker;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
        
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }
        
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Location = null;
            this.Product = null;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupLocation(Location previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (this.Location != null)
            {
                this.LocationId = this.Location.Id;
            }
            else
            {
                this.LocationId = default(System.Guid);
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Location") && ChangeTracker.OriginalValues["Location"] == this.Location)
                {
                    ChangeTracker.OriginalValues.Remove("Location");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                
                if (this.Location != null)
                {
                    if (!this.Location.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Location.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupProduct(Product previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.ProductSlots.Contains(this))
            {
                previousValue.ProductSlots.Remove(this);
            }
            
            if (this.Product != null)
            {
                if (!this.Product.ProductSlots.Contains(this))
                {
                    this.Product.ProductSlots.Add(this);
                }
                
                this.ProductId = this.Product.Id;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Product") && ChangeTracker.OriginalValues["Product"] == this.Product)
                {
                    ChangeTracker.OriginalValues.Remove("Product");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Product", previousValue);
                }
                
                if (this.Product != null)
                {
                    if (!this.Product.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Product.StartTracking();
                    }
                }
            }
        }
        #endregion
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<ProductSlot>(null, this.GetAllRulesets<ProductSlot>());
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "^^^SELECT [ID] FROM [dbo].[AWO_PRSL] WITH(NOLOCK)^^^SELECT [ID] FROM [dbo].[AWO_PRSL] WITH(NOLOCK) WHERE [AWO_PRSL].[FLD_EXT_1] = @FLD_EXT_1 ^^^SELECT [HFNOPRO] AS [ProductId], [HFLOCA] AS [LocationId], [HFNOPEMPL] AS [Number], [HFDTDEB] AS [Date], [HFNUMSEQ] AS [Sequence], [HFNOCHAMP] AS [TimeStamp]^^^";
            }
        }
    }
}
