namespace WELMEVEX.Galvitix.PocoContext
{
    using System; 
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    
    
    [System.Runtime.Serialization.KnownType(typeof(CashRegisterReportSaleDeposit))]
    [System.Runtime.Serialization.KnownType(typeof(CashRegisterReport))]
    [System.Runtime.Serialization.KnownType(typeof(CashRegisterReportSale))]
    [System.Runtime.Serialization.KnownType(typeof(Currency))]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class CashRegisterReportCurrency : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _Metadata;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        private Dictionary<string, object> _extendedColumns;
        private System.Guid _id;
        private long _timeStamp;
        private decimal _initialCash;
        private System.Guid _cashRegisterReportId;
        private System.Guid _currencyId;
        
        private Currency _currency;
        private TrackableCollection<CashRegisterReportSale> _cashRegisterReportSales;
        private CashRegisterReport _cashRegisterReport;
        private TrackableCollection<CashRegisterReportSaleDeposit> _cashRegisterReportSaleDeposits;
        
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        private bool _isSerializing;
        
        #region Constructors
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public CashRegisterReportCurrency() {
            this._id = System.Guid.NewGuid();
            System.Reflection.MethodInfo dynamicConstructor = this.GetType().GetMethod("DynamicConstructor", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public));
            if ((dynamicConstructor != null)) {
                dynamicConstructor.Invoke(this, null);
            }
        }
        #endregion
        #region ObjectState
        
        /// <summary>
        /// Gets the state of the object in the object's lifecycle.
        /// </summary>
        /// <value>An <see cref="T:WELMEVEX.Core.Poco.ObjectState" /> enumeration value.</value>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }
        #endregion
        #region Metadata
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata {
            get {
                return this._Metadata;
            }
            set {
                this._Metadata = value;
            }
        }
        #endregion
        
        #region Extended Columns
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns {
            get {
                if ((this._extendedColumns == null)) {
                    this._extendedColumns = new Dictionary<string, object>();
                }
                return this._extendedColumns;
            }
        }
        #endregion
        #region Primitive Properties

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if (this.ChangeTracker.State != ObjectState.Added) {
                            throw new System.InvalidOperationException("The Id property cannot be updated when the change tracking is enabled.");
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                if ((this._timeStamp != value)) {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName="ErrorCashRegisterReportCurrencyInitialCashOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal InitialCash {
            get {
                return this._initialCash;
            }
            set {
                if ((this._initialCash != value)) {
                    this._initialCash = value;
                    this.OnPropertyChanged("InitialCash");
                }
            }
        }
        #endregion
        #region Navigation Properties
        
        [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid CashRegisterReportId {
            get {
                return this._cashRegisterReportId;
            }
            set {
                if ((this._cashRegisterReportId != value)) {
                    this.ChangeTracker.RecordOriginalValue("CashRegisterReportId", this._cashRegisterReportId);
                    if (!IsDeserializing)
                    {
                        if ((this.CashRegisterReport != null))
                        {
                            if (this.CashRegisterReport.Id != value)
                            {
                                this.CashRegisterReport = null;
                            }
                        }
                    }
                    this._cashRegisterReportId = value;
                    this.OnPropertyChanged("CashRegisterReportId");
                }
            }
        }

        [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.ChangeTracker.RecordOriginalValue("CurrencyId", this._currencyId);
                    if ((!IsDeserializing && this.Currency != null))
                    {
                        if (this.Currency.Id != value)
                        {
                            this.Currency = null;
                        }
                    }
                    this._currencyId = value;
                    this.OnPropertyChanged("CurrencyId");
                }
            }
        }
       
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Currency Currency {
            get {
                return this._currency;
            }
            set {
                if ((this._currency != value)) {
                    var previousValue = this._currency;
                    this._currency = value;
                    FixupCurrency(previousValue);
                    this.OnNavigationPropertyChanged("Currency");
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(CashRegisterReportSale), Ruleset="Graph")]
        public TrackableCollection<CashRegisterReportSale> CashRegisterReportSales {
            get {
                if ((this._cashRegisterReportSales == null)) {
                    this._cashRegisterReportSales = new TrackableCollection<CashRegisterReportSale>();
                    this._cashRegisterReportSales.CollectionChanged += FixupCashRegisterReportSales;
                }
                return this._cashRegisterReportSales;
            }
            set {
                if ((this._cashRegisterReportSales != value)) {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupCashRegisterReportSales when ChangeTrackingEnabled is true");
                    }
                    if ((this._cashRegisterReportSales != null))
                    {
                        this._cashRegisterReportSales.CollectionChanged -= FixupCashRegisterReportSales;
                    }
                    this._cashRegisterReportSales = value;
                    if ((this._cashRegisterReportSales != null))
                    {
                        this._cashRegisterReportSales.CollectionChanged += FixupCashRegisterReportSales;
                    }
                    this.OnNavigationPropertyChanged("CashRegisterReportSales");
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public CashRegisterReport CashRegisterReport {
            get {
                return this._cashRegisterReport;
            }
            set {
                if ((this._cashRegisterReport != value)) {
                    var previousValue = this._cashRegisterReport;
                    this._cashRegisterReport = value;
                    FixupCashRegisterReport(previousValue);
                    this.OnNavigationPropertyChanged("CashRegisterReport");
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(CashRegisterReportSaleDeposit), Ruleset="Graph")]
        public TrackableCollection<CashRegisterReportSaleDeposit> CashRegisterReportSaleDeposits {
            get {
                if ((this._cashRegisterReportSaleDeposits == null)) {
                    this._cashRegisterReportSaleDeposits = new TrackableCollection<CashRegisterReportSaleDeposit>();
                    this._cashRegisterReportSaleDeposits.CollectionChanged += FixupCashRegisterReportSaleDeposits;
                }
                return this._cashRegisterReportSaleDeposits;
            }
            set {
                if ((this._cashRegisterReportSaleDeposits != value)) {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupCashRegisterReportSales when ChangeTrackingEnabled is true");
                    }
                    if ((this._cashRegisterReportSaleDeposits != null))
                    {
                        this._cashRegisterReportSaleDeposits.CollectionChanged -= FixupCashRegisterReportSaleDeposits;
                    }
                    this._cashRegisterReportSaleDeposits = value;
                    if ((this._cashRegisterReportSaleDeposits != null))
                    {
                        this._cashRegisterReportSaleDeposits.CollectionChanged += FixupCashRegisterReportSaleDeposits;
                    }
                    this.OnNavigationPropertyChanged("CashRegisterReportSaleDeposits");
                }
            }
        }
        #endregion
        #region ChangeTracking
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName) {
            if ((this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName) {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        #endregion
        #region Serialization
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing {
            get {
                return _isDeserializing;
            }
            private set {
                _isDeserializing = value;
            }
        }
        
        [System.Runtime.Serialization.OnDeserializing()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing {
            get {
                return _isSerializing;
            }
            private set {
                _isSerializing = value;
            }
        }
        
        [System.Runtime.Serialization.OnSerializing()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [System.Runtime.Serialization.OnSerialized()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }
        #endregion
        #region ClearNavigationProperties
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.Currency = null;
            this.CashRegisterReportSales.Clear();
            this.CashRegisterReport = null;
            this.CashRegisterReportSaleDeposits.Clear();
        }
        #endregion
        
        #region Fixup
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCurrency(Currency previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.Currency != null)
            {
                this.CurrencyId = this.Currency.Id;
            }
            else
            {
                this.CurrencyId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency")
                            && (ChangeTracker.OriginalValues["Currency"] == this.Currency))
                {
                    ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }
                if ((this.Currency != null && !this.Currency.ChangeTracker.ChangeTrackingEnabled))
                {
                    this.Currency.StartTracking();
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCashRegisterReportSales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (CashRegisterReportSale item in e.NewItems)
                {
                    item.CashRegisterReportCurrency = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("CashRegisterReportSales", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (CashRegisterReportSale item in e.OldItems)
                {
                    if (ReferenceEquals(item.CashRegisterReportCurrency , this))
                    {
                        item.CashRegisterReportCurrency = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("CashRegisterReportSales", item);
                    }
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCashRegisterReport(CashRegisterReport previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.CashRegisterReportCurrencies.Contains(this))
                {
                    previousValue.CashRegisterReportCurrencies.Remove(this);
                }
            }
            if ((this.CashRegisterReport != null))
            {
                if (!this.CashRegisterReport.CashRegisterReportCurrencies.Contains(this))
                {
                    this.CashRegisterReport.CashRegisterReportCurrencies.Add(this);
                }
                this.CashRegisterReportId = this.CashRegisterReport.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CashRegisterReport")
                            && (ChangeTracker.OriginalValues["CashRegisterReport"] == this.CashRegisterReport))
                {
                    ChangeTracker.OriginalValues.Remove("CashRegisterReport");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CashRegisterReport", previousValue);
                }
                if ((this.CashRegisterReport != null && !this.CashRegisterReport.ChangeTracker.ChangeTrackingEnabled))
                {
                    this.CashRegisterReport.StartTracking();
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCashRegisterReportSaleDeposits(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (CashRegisterReportSaleDeposit item in e.NewItems)
                {
                    item.CashRegisterReportCurrency = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("CashRegisterReportSaleDeposits", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (CashRegisterReportSaleDeposit item in e.OldItems)
                {
                    if (ReferenceEquals(item.CashRegisterReportCurrency , this))
                    {
                        item.CashRegisterReportCurrency = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("CashRegisterReportSaleDeposits", item);
                    }
                }
            }
        }
        #endregion
        #region Validation
        /// <summary>
        /// Validates the current object and returns a <see cref="ValidationResults"/> 
        /// containing the results of the validation.
        /// </summary>
        /// <returns>
        /// A <see cref="ValidationResults"/> containing the results of the validation.
        /// </returns>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<CashRegisterReportCurrency>((System.Type[])null, this.GetAllRulesets<CashRegisterReportCurrency>());
        }
        #endregion
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }
    }
}
