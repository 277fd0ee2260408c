namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Validation;
    
    
    #region Class InventoryClosingReportLine
    /// <summary>
    /// There are no comments for InventoryClosingReportLine in the schema.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ProductMovement))]
    [KnownType(typeof(InventoryClosingReportBalance))]
    public partial class InventoryClosingReportLine : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        [DataMemberAttribute(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private Guid _productMovementId;
        private Guid _inventoryClosingReportBalanceId;
        private ProductMovement _productMovement;
        private InventoryClosingReportBalance _inventoryClosingReportBalance;
        private ObjectChangeTracker objectChangeTracker;
        private bool isDeserializing;
        private bool isSerializing;

        private event PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryClosingReportLine"/> class.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public InventoryClosingReportLine()
        {
            this._id = Guid.NewGuid();
            var method = GetType().GetMethod("OnCreated", BindingFlags.Public | BindingFlags.Instance);
            //To check if "OnCreated" is defined in partial class
            if (method != null)
            { 
                var result = method.Invoke(this, null); //If found invoke it
            }
        }
        /// <summary>
        /// Get the State of the Poco
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        /// <summary>
        /// This property is used to store Poco related metadata.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public PocoMetadata Metadata { get; set; }

        /// <summary>
        /// There are no comments for ExtendedColumns.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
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

        /// <summary>
        /// There are no comments for InventoryClosingReportLineID in the schema.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public Guid Id
        {
            get
            {
                return this._id;
            }

            set
            {
                if (this._id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("Id cannot be modified.");
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// There are no comments for LastUpdate in the schema.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }

            set
            {
                if (this._timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// There are no comments for Product Movement Id in the schema.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GuidValidatorAttribute(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public Guid ProductMovementId
        {
            get
            {
                return this._productMovementId;
            }

            set
            {
                if (this._productMovementId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductMovementId", this._productMovementId);
                    if (!IsDeserializing)
                    {
                        if (this.ProductMovement != null)
                        {
                            if (this.ProductMovement.Id != value)
                            {
                                this.ProductMovement = null;
                            }
                        }
                    }
                    this._productMovementId = value;
                    this.OnPropertyChanged("ProductMovementId");
                }
            }
        }

        /// <summary>
        /// There are no comments for Inventory Closing Report Balance Id in the schema.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GuidValidatorAttribute(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public Guid InventoryClosingReportBalanceId
        {
            get
            {
                return this._inventoryClosingReportBalanceId;
            }

            set
            {
                if (this._inventoryClosingReportBalanceId != value)
                {
                    ChangeTracker.RecordOriginalValue("InventoryClosingReportBalanceId", this._inventoryClosingReportBalanceId);
                    if (!IsDeserializing)
                    {
                        if (this.InventoryClosingReportBalance != null)
                        {
                            if (this.InventoryClosingReportBalance.Id != value)
                            {
                                this.InventoryClosingReportBalance = null;
                            }
                        }
                    }
                    this._inventoryClosingReportBalanceId = value;
                    this.OnPropertyChanged("InventoryClosingReportBalanceId");
                }
            }
        }

        /// <summary>
        /// There are no comments for ProductMovement in the schema.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ProductMovement ProductMovement
        {
            get
            {
                return this._productMovement;
            }

            set
            {
                if (!ReferenceEquals(this._productMovement, value))
                {
                    var previousValue = this._productMovement;
                    this._productMovement = value;
                    FixupProductMovement(previousValue);
                    this.OnNavigationPropertyChanged("ProductMovement");
                }
            }
        }

        /// <summary>
        /// There are no comments for InventoryClosingReportBalance in the schema.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public InventoryClosingReportBalance InventoryClosingReportBalance
        {
            get
            {
                return this._inventoryClosingReportBalance;
            }

            set
            {
                if (!ReferenceEquals(this._inventoryClosingReportBalance, value))
                {
                    var previousValue = this._inventoryClosingReportBalance;
                    this._inventoryClosingReportBalance = value;
                    FixupInventoryClosingReportBalance(previousValue);
                    this.OnNavigationPropertyChanged("InventoryClosingReportBalance");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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

        /// <summary>
        /// change tracker to track all changes.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.objectChangeTracker == null)
                {
                    this.objectChangeTracker = new ObjectChangeTracker();
                    this.objectChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }

                return this.objectChangeTracker;
            }

            set
            {
                if (this.objectChangeTracker != null)
                {
                    this.objectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this.objectChangeTracker = value;
                if (this.objectChangeTracker != null)
                {
                    this.objectChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
            }
        }

        /// <summary>
        /// Method to clear all navigation property.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected bool IsDeserializing
        {
            get { return this.isDeserializing; }
            private set { this.isDeserializing = value; }
        }

        /// <summary>
        /// This method is called before the object is deserialized by the framework.
        /// </summary>
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// This method is called after the object is completely deserialized by the framework.
        /// </summary>
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// property indicating whether object serialization is in progress by the framework.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected bool IsSerializing
        {
            get { return this.isSerializing; }
            private set { this.isSerializing = value; }
        }

        /// <summary>
        /// This method is called before the object is Serialized by the framework.
        /// </summary>
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        /// <summary>
        /// This method is called after the object is Serialized by the framework.
        /// </summary>
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        /// <summary>
        /// This method is for clearing all the Navigation Property within the Poco.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void ClearNavigationProperties()
        {
            this.ProductMovement = null;
            this.InventoryClosingReportBalance = null;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        private void FixupProductMovement(ProductMovement previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.ProductMovement != null)
            {
                this.ProductMovementId = this.ProductMovement.Id;
            }
            else
            {
                this.ProductMovementId = System.Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("ProductMovement")
                    && (this.ChangeTracker.OriginalValues["ProductMovement"] == this.ProductMovement))
                {
                    this.ChangeTracker.OriginalValues.Remove("ProductMovement");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("ProductMovement", previousValue);
                }
                if (this.ProductMovement != null)
                {
                    if (!this.ProductMovement.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ProductMovement.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        private void FixupInventoryClosingReportBalance(InventoryClosingReportBalance previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.InventoryClosingReportLines.Contains(this))
                {
                    bool boolRetVal = previousValue.InventoryClosingReportLines.Remove(this);
                }
            }


            if (this.InventoryClosingReportBalance != null)
            {
                if (!this.InventoryClosingReportBalance.InventoryClosingReportLines.Contains(this))
                {
                    this.InventoryClosingReportBalance.InventoryClosingReportLines.Add(this);
                }

                this.InventoryClosingReportBalanceId = this.InventoryClosingReportBalance.Id;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("InventoryClosingReportBalance")
                    && (this.ChangeTracker.OriginalValues["InventoryClosingReportBalance"] == this.InventoryClosingReportBalance))
                {
                    this.ChangeTracker.OriginalValues.Remove("InventoryClosingReportBalance");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("InventoryClosingReportBalance", previousValue);
                }
                if (this.InventoryClosingReportBalance != null)
                {
                    if (!this.InventoryClosingReportBalance.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.InventoryClosingReportBalance.StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// Method to validate entity
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        /// <summary>
        /// Method to get entity search query
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }

    }
    #endregion
}
