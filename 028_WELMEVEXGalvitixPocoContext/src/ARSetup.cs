namespace WELMEVEX.Galvitix.PocoContext
{
    #region NameSpaces

    using WELMEVEX.Galvitix.PocoContext.Metrics;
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
    using WELMEVEX.Galvitix.PocoContext.Properties;
    #endregion

    /// <summary>
    /// POCO object ARSetup
    /// Accounts receivable setup options.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.ARAccountingSetup))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.SalesRep))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.SaleInvoiceReceiptFormat))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Territory))]
    public partial class ARSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
        private PocoMetadata _Metadata;

        /// <summary>
        /// Gets or sets the extended columns.
        /// </summary>
        /// <value>
        /// The extended columns.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private System.Guid _Id = System.Guid.NewGuid();


        private long _TimeStamp;


        private bool _IsActive;

        private decimal _InterestRate;


        private Guid? _DefaultARAccountingSetupId;

        private System.Guid _DefaultSalesRepId;

        private System.Guid _DefaultTerritoryId;

        /// <summary>
        /// Sales rep is active
        /// </summary>
        private bool _IsSalesRepActive;

        /// <summary>
        /// Territory is active
        /// </summary>
        private bool _IsTerritoryActive;

        /// <summary>
        /// Specifies whether or not to use the default sales reprentative
        /// </summary>
        private bool _UseDefaultSalesRep;

        /// <summary>
        /// Specifies whether or not to use the default territory
        /// </summary>
        private bool _UseDefaultTerritory;

        /// <summary>
        /// Specifies whether or not to transfer invoices and receipts to general ledger automatically
        /// </summary>
        private bool _IsTransferToGLActive;

        /// <summary>
        /// Specifies the number of the next daily AR report
        /// </summary>
        private int _NumberNextDailyReport;

        /// <summary>
        /// Specifies whether or not invoices and receipts generate interests after due date
        /// </summary>
        private bool _IsInterestChargeActive;

        /// <summary>
        /// Specifies how invoices and receipts are transfered to general ledger
        /// </summary>
        private string _AccountingTransfertType;

        /// <summary>
        /// Specifies the default value for the daily report type
        /// </summary>
        private string _DefaultDailyReportType;

        /// <summary>
        /// Specifies whether or not payment schedules should be used during invoice transactions
        /// </summary>
        private bool _UsePaymentSchedules;

        /// <summary>
        /// Specifies how receipts should be printed during receipt transaction entry
        /// </summary>
        private string _ReceiptPrintBehavior;

        private Guid? _DefaultReceiptFormatId;

        #endregion

        #region Navigation Properties

        private ARAccountingSetup _DefaultARAccountingSetup;

        private SalesRep _DefaultSalesRep;

        private Territory _DefaultTerritory;

        private SaleInvoiceReceiptFormat _SaleInvoiceReceiptFormat;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ARSetup"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ARSetup()
        {
            MethodInfo initializeMethod = this.GetType().GetMethod("INITIALIZE_METHOD_NAME", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
                initializeMethod.Invoke(this, null);
        }

        #endregion

        #region Common Properties

        /// <summary>
        /// Gets the state of the instance.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return _Metadata; }
            set { _Metadata = value; }
        }

        /// <summary>
        /// Gets the extended columns.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                    extendedColumns = new Dictionary<string, object>();
                return extendedColumns;
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Called when a property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

            if (this._propertyChanged != null)
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Called when a navigation property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region Change Tracking

        private ObjectChangeTracker _ChangeTracker;

        /// <summary>
        /// Gets or sets the change tracker.
        /// </summary>
        /// <value>
        /// The change tracker.
        /// </value>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._ChangeTracker == null)
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                    this._ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return this._ChangeTracker;
            }
            set
            {
                if (this._ChangeTracker != null)
                    this._ChangeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                this._ChangeTracker = value;
                if (this._ChangeTracker != null)
                    this._ChangeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
            }
        }

        /// <summary>
        /// Handles the object state changing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
                this.ClearNavigationProperties();
        }

        /// <summary>
        /// Gets a value indicating whether this instance is deserializing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
        /// </value>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializingAttribute()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }


        /// <summary>
        /// Called when instance deserialized.
        /// </summary>
        /// <param name="context">The context.</param>
        [System.Runtime.Serialization.OnDeserialized()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }


        /// <summary>
        /// Gets a value indicating whether this instance is serializing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is serializing; otherwise, <c>false</c>.
        /// </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        /// <summary>
        /// Called when instance serializing.
        /// </summary>
        /// <param name="context">The context.</param>
        [System.Runtime.Serialization.OnSerializing()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        /// <summary>
        /// Called when instance serialized.
        /// </summary>
        /// <param name="context">The context.</param>
        [System.Runtime.Serialization.OnSerialized()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            DefaultARAccountingSetup = null;
            DefaultSalesRep = null;
            DefaultTerritory = null;
            SaleInvoiceReceiptFormat = null;
        }
        #endregion

        #region Association Fixup Metrics

         #region Navigation Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupDefaultARAccountingSetup(ARAccountingSetup previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
                return;

            if (this.DefaultARAccountingSetup != null)
            {
                this.DefaultARAccountingSetupId = this.DefaultARAccountingSetup.Id;
            }
            else if (!skipKeys)
            {
                DefaultARAccountingSetupId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // record original values for reverse lookups
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultARAccountingSetup")
                    && ChangeTracker.OriginalValues["DefaultARAccountingSetup"] == this.DefaultARAccountingSetup)
                {
                    ChangeTracker.OriginalValues.Remove("DefaultARAccountingSetup");
                }
                else
                {
                    // track the change as a normal navigation property value changed event.
                    ChangeTracker.RecordOriginalValue("DefaultARAccountingSetup", previousValue);
                }

                // start tracking the navigation entity if it is not tracked yet
                if (DefaultARAccountingSetup != null)
                {
                    if (!this.DefaultARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                        DefaultARAccountingSetup.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupDefaultSalesRep(SalesRep previousValue)
        {
            if (this.IsDeserializing)
                return;

            if (this.DefaultSalesRep != null)
            {
                this.DefaultSalesRepId = this.DefaultSalesRep.Id;
            }
            else
            {
                DefaultSalesRepId = System.Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // record original values for reverse lookups
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultSalesRep")
                    && ChangeTracker.OriginalValues["DefaultSalesRep"] == this.DefaultSalesRep)
                {
                    ChangeTracker.OriginalValues.Remove("DefaultSalesRep");
                }
                else
                {
                    // track the change as a normal navigation property value changed event.
                    ChangeTracker.RecordOriginalValue("DefaultSalesRep", previousValue);
                }

                // start tracking the navigation entity if it is not tracked yet
                if (DefaultSalesRep != null)
                {
                    if (!this.DefaultSalesRep.ChangeTracker.ChangeTrackingEnabled)
                        DefaultSalesRep.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupDefaultTerritory(Territory previousValue)
        {
            if (this.IsDeserializing)
                return;

            if (this.DefaultTerritory != null)
            {
                this.DefaultTerritoryId = this.DefaultTerritory.Id;
            }
            else
            {
                DefaultTerritoryId = System.Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // record original values for reverse lookups
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultTerritory")
                    && ChangeTracker.OriginalValues["DefaultTerritory"] == this.DefaultTerritory)
                {
                    ChangeTracker.OriginalValues.Remove("DefaultTerritory");
                }
                else
                {
                    // track the change as a normal navigation property value changed event.
                    ChangeTracker.RecordOriginalValue("DefaultTerritory", previousValue);
                }

                // start tracking the navigation entity if it is not tracked yet
                if (DefaultTerritory != null)
                {
                    if (!this.DefaultTerritory.ChangeTracker.ChangeTrackingEnabled)
                        DefaultTerritory.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSaleInvoiceReceiptFormat(SaleInvoiceReceiptFormat previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
                return;

            if (previousValue != null && previousValue.ARSetups.Contains(this))
            {
                previousValue.ARSetups.Remove(this);
            }

            if (this.SaleInvoiceReceiptFormat != null)
            {
                // Fixup navigation
                if (!this.SaleInvoiceReceiptFormat.ARSetups.Contains(this))
                {
                    this.SaleInvoiceReceiptFormat.ARSetups.Add(this);
                }

                this.DefaultReceiptFormatId = this.SaleInvoiceReceiptFormat.Id;
            }
            else if (!skipKeys)
            {
                DefaultReceiptFormatId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // record original values for reverse lookups
                if (ChangeTracker.OriginalValues.ContainsKey("SaleInvoiceReceiptFormat")
                    && ChangeTracker.OriginalValues["SaleInvoiceReceiptFormat"] == this.SaleInvoiceReceiptFormat)
                {
                    ChangeTracker.OriginalValues.Remove("SaleInvoiceReceiptFormat");
                }
                else
                {
                    // track the change as a normal navigation property value changed event.
                    ChangeTracker.RecordOriginalValue("SaleInvoiceReceiptFormat", previousValue);
                }

                // start tracking the navigation entity if it is not tracked yet
                if (SaleInvoiceReceiptFormat != null)
                {
                    if (!this.SaleInvoiceReceiptFormat.ChangeTracker.ChangeTrackingEnabled)
                        SaleInvoiceReceiptFormat.StartTracking();
                }
            }
        }
        #endregion

         #endregion // Association Fixup

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        /// <summary>
        /// Performs the self validation.
        /// </summary>
        /// <param name="validationResults">The validation results.</param>
        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
        }

    }
}
