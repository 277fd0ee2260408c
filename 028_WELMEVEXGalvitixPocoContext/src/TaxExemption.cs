namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// The Object representation of the TaxExemption entity.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Customer))]
    [KnownType(typeof(Tax))]
    public class TaxExemption : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        /// <summary>
        /// The metadata storage for this Poco Object.
        /// </summary>
        private PocoMetadata metadata ;

        /// <summary>
        /// A dictionary containing the extended columns associated with the Poco Object.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private System.Guid compId;

        private long timeStamp;

        private string exemptionNumber;

        private System.Guid taxId;

        private Nullable<System.Guid> customerId;

        private Customer customer;

        private Tax tax;

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaxExemption"/> class.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public TaxExemption()
        {
            this.compId = Guid.NewGuid();
            MethodInfo method = GetType().GetMethod("SetupPropertiesWithDefaultValue", BindingFlags.Instance | BindingFlags.Public);
            if (method != null)
            {
                object result = method.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        /// <summary>
        /// A convenient accessor for the underlying metadata.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get
            {
                return this.metadata;
            }
            set
            {
                this.metadata = value;
            }
        }

        /// <summary>
        /// The dictionary of extended columns.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        #region Primitive Properties

        /// <summary>
        /// The id of the tax exemption.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return this.compId;
            }
            set
            {
                if (this.compId != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The Id property cannot be modified after the entity has been created.");
                        }
                    }

                    this.compId = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The row version of the tax exemption.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                    ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// 
        /// <para>
        /// This field is required.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorTaxExemptionExemptionNumberLength_", MessageTemplateResourceType = typeof(PocoContext.Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorTaxExemptionExemptionNumberLength_", MessageTemplateResourceType = typeof(PocoContext.Properties.Resources))]
        public string ExemptionNumber
        {
            get
            {
                return this.exemptionNumber;
            }
            set
            {
                if (this.exemptionNumber != value)
                {
                    this.exemptionNumber = value;
                    this.OnPropertyChanged("ExemptionNumber");
                }
            }
        }
        
        /// <summary>
        /// 
        /// <para>
        /// This field is required.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        public System.Guid TaxId
        {
            get
            {
                return this.taxId;
            }
            set
            {
                if (this.taxId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxId", this.taxId);
                    if (!IsDeserializing)
                    {
                        if (this.Tax != null)
                        {
                            if (this.Tax.Id != value)
                            {
                                this.Tax = null;
                            }
                        }
                    }

                    this.taxId = value;
                    this.OnPropertyChanged("TaxId");
                }
            }
        }
        
        #endregion

        #region Data Members

        /// <summary>
        /// Foreign key of the related Customer.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> CustomerId
        {
            get
            {
                return this.customerId;
            }
            set
            {
                if (this.customerId != value)
                {
                    ChangeTracker.RecordOriginalValue("CustomerId", this.customerId);
                    if (!IsDeserializing)
                    {
                        if (this.Customer != null)
                        {
                            if (this.Customer.Id != value)
                            {
                                this.Customer = null;
                            }
                        }
                    }

                    this.customerId = value;
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Customer Customer
        {
            get
            {
                return this.customer;
            }
            set
            {
                if (!ReferenceEquals(this.customer, value))
                {
                    var previousValue = this.customer;
                    this.customer = value;
                    this.FixupCustomer(previousValue);
                    this.OnNavigationPropertyChanged("Customer");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Tax Tax
        {
            get
            {
                return this.tax;
            }
            set
            {
                if (!ReferenceEquals(this.tax, value))
                {
                    var previousValue = this.tax;
                    this.tax = value;
                    this.FixupTax(previousValue);
                    this.OnNavigationPropertyChanged("Tax");
                }
            }
        }

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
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

        /// <summary>
        /// Raised when a navigation property on this object has a new value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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

        /// <summary>
        /// The ChangeTracker for this entity.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if(_changeTracker == null)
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
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Indicates whether this entity is being deserialized.
        /// </summary>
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
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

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

        #region ClearNavigationProperties

        /// <summary>
        /// Clear the navigation properties.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Customer = null;
            this.Tax = null;
        }

        #endregion

        #region Associations

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupCustomer(Customer previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TaxExemptions.Contains(this))
            {
                previousValue.TaxExemptions.Remove(this);
            }

            if (this.Customer != null)
            {
                if (!this.Customer.TaxExemptions.Contains(this))
                {
                    this.Customer.TaxExemptions.Add(this);
                }

                this.CustomerId = this.Customer.Id;
            }
            else if (!skipKeys)
            {
                this.CustomerId = null;
            }
                        if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Customer"))
                {
                    if (ChangeTracker.OriginalValues["Customer"] == this.Customer)
                    {
                        ChangeTracker.OriginalValues.Remove("Customer");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Customer", previousValue);
                }
                if (this.Customer != null)
                {
                    if (!this.Customer.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Customer.StartTracking();
                    }
                }
            }        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTax(Tax previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.Tax != null)
            {
                this.TaxId = this.Tax.Id;
            }
            else
            {
                this.TaxId = System.Guid.Empty;
            }
                        if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tax"))
                {
                    if (ChangeTracker.OriginalValues["Tax"] == this.Tax)
                    {
                        ChangeTracker.OriginalValues.Remove("Tax");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tax", previousValue);
                }
                if (this.Tax != null)
                {
                    if (!this.Tax.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Tax.StartTracking();
                    }
                }
            }        }
        
        #endregion

        /// <summary>
        /// Validate this Poco object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<TaxExemption>(this, null, IPocoExtension.GetAllRulesets(this));
        }

        /// <summary>
        /// Gets the query string used for searching.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return "WITH src AS (SELECT TaxExemption.Id as tid, 1 as w, TaxExemption.ExemptionNumber as n, TaxExemption.Id as t FROM TaxExemption WHERE (@RequestDescriptorTypeRequestDescriptors IS NULL OR TaxExemption.Type = @RequestDescriptorTypeRequestDescriptors) and (@AuditDescriptorAuditDescriptors IS NULL OR TaxExemption.AuditDescriptor = @AuditDescriptorAuditDescriptors) and (@SourceInformationSourceInformation IS NULL OR TaxExemption.SourceInformation = @SourceInformationSourceInformation) and (@SourceInformationSubmitterInformation IS NULL OR TaxExemption.SubmitterInformation = @SourceInformationSubmitterInformation) union all SELECT src.tid, src.w + 10, TaxExemption.ExemptionNumber, TaxExemption.Id as t FROM TaxExemption, src WHERE TaxExemption.ParentId = src.tid) SELECT src.t as Id, w as TotalWeight FROM src where ((@SearchExemptionNumber IS NULL OR contains(n, @SearchExemptionNumber)))"; } }
    }
}
