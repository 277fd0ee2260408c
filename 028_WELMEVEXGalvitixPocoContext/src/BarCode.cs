namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Validation.Validators;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;

    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core;
    using WELMEVEX.Galvitix.PocoContext.Properties;
	
[DataContract(IsReference = true)]
	[KnownType(typeof(Product))]
	public class BarCode : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		private PocoMetadata metadata;
	

        /// <summary>
        /// containers for extended data record
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
	
		private Guid id;
		private long timestamp;
		private int sequence;
		private String number;
		private Guid productId;
		private Product product;
        #region Constructor

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public BarCode()
		{
			this.id = System.Guid.NewGuid();
			
			
            System.Reflection.MethodInfo buildDefaultMethod = this.GetType().GetMethod(Properties.Resources.BUILD_DEFAULTS_METHOD_NAME, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (buildDefaultMethod != null)
            {
                buildDefaultMethod.Invoke(this, null);
            }
		
		}

        #endregion
		
        #region Properties
		
		#region State
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
		{
			get
			{
				return this.ChangeTracker.State;
			}
		}
		
		#endregion
	
       /// <summary>
        /// metadata describing this entity
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get { return this.metadata; }
            set { this.metadata = value; }
        }

        /// <summary>
        /// extended columns information container. all properties not specified in the original implementation of this enitity reside here
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return this.id; }
            set
            {
                if (this.id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                                if (this.ChangeTracker.State != ObjectState.Added)
                                {
                                    throw new InvalidOperationException(Resources.INVALID_ID_CHANGE);
                                }
                    }
                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return this.timestamp; }
            set
            {
                if (this.timestamp != value)
                {
                            this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timestamp);
                    this.timestamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int Sequence
        {
            get { return this.sequence; }
            set
            {
                if (this.sequence != value)
                {
                    this.sequence = value;
                    this.OnPropertyChanged("Sequence");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName = "ErrorBarCodeNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorBarCodeNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        public String Number
        {
            get { return this.number; }
            set
            {
                if (this.number != value)
                {
                    this.number = value;
                    this.OnPropertyChanged("Number");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset="Graph")]
        public Guid ProductId
        {
            get { return this.productId; }
            set
            {
                if (this.productId != value)
                {
                            this.ChangeTracker.RecordOriginalValue("ProductId", this.productId);
                    if (!this.IsDeserializing)
                    {
                        if (this.Product != null)
                        {
                            if (this.Product.Id != value)
                            {
                                this.Product = null;
                            }
                        }
                    }
                    this.productId = value;
                    this.OnPropertyChanged("ProductId");
                }
            }
        }
		
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Product Product
        {
            get	{ return this.product; }
            set
            {
                if (!ReferenceEquals(this.product, value))
                {
                    var previousValue = this.product;
                    this.product = value;
                    FixupProduct(previousValue);
                    OnNavigationPropertyChanged("Product");
                }
            }
        }
		
		#endregion
		
		#region Change Tracking
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
			{
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (this._propertyChanged != null)
			{
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
                this._propertyChanged += value;
			}
			remove
			{
                this._propertyChanged -= value;
            }
		}

        [field: NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [field: NonSerialized()]
        private ObjectChangeTracker changeTracker;
		
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
		{
			get {
				
				if(changeTracker == null)
				{
                    this.changeTracker = new ObjectChangeTracker();
                    this.changeTracker.ObjectStateChanging += changeTracker_ObjectStateChanging;
				}
                return this.changeTracker;
			}
            set
            {
                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging -= changeTracker_ObjectStateChanging;
                }
                this.changeTracker = value;
                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging += changeTracker_ObjectStateChanging;
                }
            }
		}
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void changeTracker_ObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if(e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		#endregion
		#region Serialization
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{ 
            this.IsDeserializing = true; 
		}
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        { 
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is serializing.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{ 
            this.IsSerializing = true; 
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        { 
            this.IsSerializing = false; 
        }
		#endregion

		#region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
		{
            this.Product = null;
		}
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupProduct(Product previousValue)
		{
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.BarCodes.Contains(this))
            {
                previousValue.BarCodes.Remove(this);
            }

            if (this.Product != null)
            {
                if (!this.Product.BarCodes.Contains(this))
                {
                    this.Product.BarCodes.Add(this);
                }
                if (this.ProductId != this.Product.Id)
                {
                    this.ProductId = this.Product.Id;
                }
            }
            if(this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Product") && ReferenceEquals(this.ChangeTracker.OriginalValues["Product"], this.Product))
                {
                    this.ChangeTracker.OriginalValues.Remove("Product");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Product", previousValue);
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

        #region Validation
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion

        #region Search

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return Resources.BARCODE_SEARCH;
            }
        }
		#endregion
    }
}
