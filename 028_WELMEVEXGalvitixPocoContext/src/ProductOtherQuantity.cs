#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using WELMEVEX.Galvitix.PocoContext.Metrics;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    // ProductOtherQuantity
    [KnownType(typeof(Product))]
    [KnownType(typeof(Location))]
    [DataContract(IsReference=true)]
    public class ProductOtherQuantity : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ProductOtherQuantity()
        {
            Id = Guid.NewGuid();

 			System.Reflection.MethodInfo validator = GetType().GetMethod("Validator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
 			if(validator != null)
 			{
 				object result = validator.Invoke(this, null);
 			}
        }

		public SysEnumPair DisplayType { get { return SysEnumBase<OtherQuantityType>.Items.FirstOrDefault(x => x.WorkingValue == Type); } }

        #region Primitive Properties

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }

        [DataMemberAttribute(EmitDefaultValue = false, Order = 99)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PocoMetadata Metadata { get; set; }

        [DataMemberAttribute(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns { get { return extendedColumns ?? (extendedColumns = new System.Collections.Generic.Dictionary<string, object>()); } }

        private System.Guid id;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed.");
                        }
                    }
                    this.id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private long timeStamp;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
                    ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        private decimal otherQuantity;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductOtherQuantityOtherQuantityOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public decimal OtherQuantity
        {
            get
            {
                return this.otherQuantity;
            }
            set
            {
                if (this.otherQuantity != value)
                {
                    this.otherQuantity = value;
                    OnPropertyChanged("OtherQuantity");
                }
            }
        }

        private string type;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorProductOtherQuantityTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorProductOtherQuantityTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                if (this.type != value)
                {
                    this.type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        private System.Guid locationId;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public System.Guid LocationId
        {
            get
            {
                return this.locationId;
            }
            set
            {
                if (this.locationId != value)
                {
                    ChangeTracker.RecordOriginalValue("LocationId", this.locationId);
                    // This is a foreign key property. If the related navigation property is already loaded, make sure it is updated to keep it consistent.
                    if (!IsDeserializing)
                    {
                        if (Location != null)
                        {
                            if (Location.Id != value)
                            {
                                Location = null;
                            }
                        }
                    }
                    this.locationId = value;
                    OnPropertyChanged("LocationId");
                }
            }
        }

        private System.Guid productId;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public System.Guid ProductId
        {
            get
            {
                return this.productId;
            }
            set
            {
                if (this.productId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductId", this.productId);
                    // This is a foreign key property. If the related navigation property is already loaded, make sure it is updated to keep it consistent.
                    if (!IsDeserializing)
                    {
                        if (Product != null)
                        {
                            if (Product.Id != value)
                            {
                                Product = null;
                            }
                        }
                    }
                    this.productId = value;
                    OnPropertyChanged("ProductId");
                }
            }
        }

        #endregion Primitive Properties

        #region Navigation Properties

        private Location location;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Location Location
        {
            get
            {
                return this.location;
            }
            set
            {
                if (!ReferenceEquals(this.location, value))
                {
                    var previousValue = this.location;
                    this.location = value;
                    LocationChanged(previousValue);
                    OnNavigationPropertyChanged("Location");
                }
            }
        }
        private Product product;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Product Product
        {
            get
            {
                return this.product;
            }
            set
            {
                if (!ReferenceEquals(this.product, value))
                {
                    var previousValue = this.product;
                    this.product = value;
                    ProductChanged(previousValue);
                    OnNavigationPropertyChanged("Product");
                }
            }
        }

        #endregion Navigation Properties


        #region Change Tracking

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker {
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        private bool isDeserializing;
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get { return this.isDeserializing; } private set { this.isDeserializing = value; } }

        [OnDeserializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool isSerializing;
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get { return this.isSerializing; } private set { this.isSerializing = value; } }

        [OnSerializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Location = null;
            Product = null;
        }
        #endregion Change Tracking

        #region Association Fixup
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void LocationChanged(Location previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Location != null)
            {
                this.LocationId = Location.Id;
            }
            else
            {
                this.LocationId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Location"))
                {
                    if (ChangeTracker.OriginalValues["Location"] == Location)
                    {
                        // This isn't a change - we're just back to the original Location.
                        ChangeTracker.OriginalValues.Remove("Location");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                if (Location != null && !Location.ChangeTracker.ChangeTrackingEnabled)
                {
                    Location.StartTracking();
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void ProductChanged(Product previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Product != null)
            {
                this.ProductId = Product.Id;
            }
            else
            {
                this.ProductId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Product"))
                {
                    if (ChangeTracker.OriginalValues["Product"] == Product)
                    {
                        // This isn't a change - we're just back to the original Product.
                        ChangeTracker.OriginalValues.Remove("Product");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Product", previousValue);
                }
                if (Product != null && !Product.ChangeTracker.ChangeTrackingEnabled)
                {
                    Product.StartTracking();
                }
            }
        }

        #endregion Association Fixup

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate<ProductOtherQuantity>(null, this.GetAllRulesets<ProductOtherQuantity>());
        }
     
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return @""; } }

	}

}

#pragma warning restore 1591
