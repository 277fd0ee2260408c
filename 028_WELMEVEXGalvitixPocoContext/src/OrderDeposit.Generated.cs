namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using ValidationAttributes = WELMEVEX.Core.Validation.Validators;
    using ValidationProperties = WELMEVEX.Galvitix.PocoContext.Properties;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The class that holds information of a deposit applied to an outstanding order.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Sale))]
    public class OrderDeposit : ISearchable, IPoco, IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes a new instance with a new identifier and runs the optional public initialization method.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public OrderDeposit()
        {
            id = System.Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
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
        /// Indicates if any field has been modified.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return metadata;
            }
            set
            {
                metadata = value;
            }
        }

        private PocoMetadata metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        /// <summary>
        /// Stores name, value pairs of extra columns that don't have corresponding properties on this object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }

        /// <summary>
        /// The new guid given to this object
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                if (id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The Id value cannot be changed because the state of the object is not ObjectState.Unchanged.");
                        }
                    }
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private System.Guid id;

        /// <summary>
        /// Timestamp value that can be used to implement concurrency checking.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return timeStamp;
            }
            set
            {
                if (timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
                    timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        private long timeStamp;

        /// <summary>
        /// The number given to this deposit.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorOrderDepositNumberLength__", MessageTemplateResourceType = typeof(ValidationProperties.Resources))]        
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorOrderDepositNumberLength__", MessageTemplateResourceType = typeof(ValidationProperties.Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Number
        {
            get
            {
                return number;
            }
            set
            {
                if (number != value)
                {
                    number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        private string number;

        /// <summary>
        /// The amount posted by this deposit.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]        
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorOrderDepositAmountOutOfRange", MessageTemplateResourceType = typeof(ValidationProperties.Resources), Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal Amount
        {
            get
            {
                return amount;
            }
            set
            {
                if (amount != value)
                {
                    amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

        private decimal amount;

        /// <summary>
        /// The date of this deposit.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.DateTime Date
        {
            get
            {
                return date;
            }
            set
            {
                if (date != value)
                {
                    date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        private System.DateTime date;

        /// <summary>
        /// The clerk who created the original sale.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorOrderDepositClerkLength_", MessageTemplateResourceType = typeof(ValidationProperties.Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Clerk
        {
            get
            {
                return clerk;
            }
            set
            {
                if (clerk != value)
                {
                    clerk = value;
                    OnPropertyChanged("Clerk");
                }
            }
        }

        private string clerk;

        /// <summary>
        /// The unique identifier of the sale this deposit belongs to.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ValidationAttributes.GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid SaleId
        {
            get
            {
                return saleId;
            }
            set
            {
                if (saleId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleId", saleId);
                    if (!IsDeserializing)
                    {
                        if (this.Sale != null)
                        {
                            if (this.Sale.Id != value)
                            {
                                this.Sale = null;
                            }
                        }
                    }
                    saleId = value;
                    OnPropertyChanged("SaleId");
                }
            }
        }

        private System.Guid saleId;

        /// <summary>
        /// A description of the original sale.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorOrderDepositLegacyDescriptionLength_", MessageTemplateResourceType = typeof(ValidationProperties.Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string LegacyDescription
        {
            get
            {
                return legacyDescription;
            }
            set
            {
                if (legacyDescription != value)
                {
                    legacyDescription = value;
                    OnPropertyChanged("LegacyDescription");
                }
            }
        }

        private string legacyDescription;

        /// <summary>
        /// The sale this deposit has been applied to.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Sale Sale
        {
            get
            {
                return sale;
            }
            set
            {
                if (sale != value)
                {
                    var previousValue = sale;
                    sale = value;
                    FixupSale(previousValue);
                    OnNavigationPropertyChanged("Sale");
                }
            }
        }

        private Sale sale;

        #region ChangeTracking

        /// <summary>
        /// Event to notify when one field has changed.
        /// </summary>
        private event PropertyChangedEventHandler propertyChanged;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.propertyChanged += value; }
            remove { this.propertyChanged -= value; }
        }

        /// <summary>
        /// This method is called when one field changed.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This method is called when a navigation property changed.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private ObjectChangeTracker changeTracker;

        /// <summary>
        /// Provides access to the object's change tracker.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                    changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return changeTracker;
            }
            set
            {
                if (changeTracker != null)
                {
                    changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                changeTracker = value;
                if (changeTracker != null)
                {
                    changeTracker.ObjectStateChanging += HandleObjectStateChanging;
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
        /// Property for internal use only. It prevents change tracking from running.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return isDeserializing;
            }
            private set
            {
                isDeserializing = value;
            }
        }

        private bool isDeserializing;

        /// <summary>
        /// Deserialization isn't the same as regular construction, so any initialization logic in the
        /// constructor has to be manually invoked in this method.
        /// </summary>
        /// <remarks>
        /// Should you need to perform any initialization on your own, this method can be used to
        /// hook on your custom logic.
        /// </remarks>
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;            
        }

        /// <summary>
        /// Deserialization isn't the same as regular construction, so any initialization logic in the
        /// constructor has to be manually invoked in this method.
        /// </summary>
        /// <remarks>
        /// Should you need to perform any initialization on your own, this method can be used to
        /// hook on your custom logic.
        /// </remarks>
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;            
        }

        /// <summary>
        /// Property for internal use only. It controls whether IsModified will be set
        /// when a property is modified.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return isSerializing;
            }
            private set
            {
                isSerializing = value;
            }
        }

        private bool isSerializing;

        /// <summary>
        /// Deserialization isn't the same as regular construction, so any initialization logic in the
        /// constructor has to be manually invoked in this method.
        /// </summary>
        /// <remarks>
        /// Should you need to perform any initialization on your own, this method can be used to
        /// hook on your custom logic.
        /// </remarks>
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;            
        }

        /// <summary>
        /// Deserialization isn't the same as regular construction, so any initialization logic in the
        /// constructor has to be manually invoked in this method.
        /// </summary>
        /// <remarks>
        /// Should you need to perform any initialization on your own, this method can be used to
        /// hook on your custom logic.
        /// </remarks>
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Sale = null;
        }

        #endregion ChangeTracking

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupSale(Sale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.OrderDeposits.Contains(this))
            {
                previousValue.OrderDeposits.Remove(this);
            }

            if (Sale != null)
            {
                if (!Sale.OrderDeposits.Contains(this))
                {
                    Sale.OrderDeposits.Add(this);
                }
                SaleId = Sale.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sale")
                    && (ChangeTracker.OriginalValues["Sale"] == Sale))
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

        /// <summary>
        /// Validate the object based on the specified data annotations.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null,this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "SELECT {Clerk}.Name AS ClerkName,{OrderDeposit}.* FROM {OrderDeposit} LEFT OUTER JOIN {Clerk} ON {Clerk}.Number = {OrderDeposit}.Clerk";
            }
        }
    }
}
