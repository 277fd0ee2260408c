namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using WELMEVEX.Galvitix.PocoContext.Properties;
    using WELMEVEX.Core.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using A = WELMEVEX.Core.Common.Utils.LiftOver<WELMEVEX.Galvitix.PocoContext.TaxGroup>;
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(TaxGroupLine))]
    [KnownType(typeof(Currency))]
    [MultiLanguage("Description")]
    [UpdateType(typeof(TaxCalculation))]
    [UpdateType(typeof(TaxGroupLine))]
    [UpdateType(typeof(ControlAccount))]
    public partial class TaxGroup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        
        private PocoMetadata _pocoMetadata;
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        
        private System.Guid _id;
        
        private long _timestamp;
        
        private string _number;
        
        private string _description;
        
        private string _description_1;
        
        private string _description_2;
        
        private string _description_3;
        
        private string _description_4;
        
        private string _shortcut;
        
        private System.Guid _currencyId;
        
        private int _numberId;
        
        private string _legacyCustomerTaxCode;
        
        private string _legacyProductTaxCode;
        
        private bool _legacyApplyAtTransaction;
        
        private TrackableCollection<TaxGroupLine> _taxGroupLines;
        
        private Currency _currency;
        
        private Translatable _translatableDescription;
        
        private event PropertyChangedEventHandler _propertyChanged;
        
        private ObjectChangeTracker _changeTracker;
        
        private bool _isDeserializing;
        
        private bool _isSerializing;
        
        #region Domain-Driven Design
        
        #region Constructor
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public TaxGroup() {
            this._id = System.Guid.NewGuid();
            System.Reflection.MethodInfo me = this.GetType().GetMethod("PostCreate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if ((me != null)) {
                object retVal = me.Invoke(this, null);
            }
        }
        #endregion
        
        #region Properties
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order=99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata {
            get {
                return this._pocoMetadata;
            }
            set {
                this._pocoMetadata = value;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns {
            get {
                if ((this.extendedColumns == null)) {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        #endregion
        
        #region Properties
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((this.ChangeTracker.State != ObjectState.Added)) {
                            throw new System.InvalidOperationException(
                                    Resources.ErrorChangingKey);
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged(A.P(c => c.Id));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp {
            get {
                return this._timestamp;
            }
            set {
                if ((this._timestamp != value)) {
                    this.ChangeTracker.RecordOriginalValue(A.P(c => c.TimeStamp), this._timestamp);
                    this._timestamp = value;
                    this.OnPropertyChanged(A.P(c => c.TimeStamp));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceName="ErrorTaxGroupNumberLength__", MessageTemplateResourceType=typeof(Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorTaxGroupNumberLength__", MessageTemplateResourceType=typeof(Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Number {
            get {
                return this._number;
            }
            set {
                if ((this._number != value)) {
                    this._number = value;
                    this.OnPropertyChanged(A.P(c => c.Number));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorTaxGroupDescriptionLength__", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_0 {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this._description = value;
                    this.OnPropertyChanged(A.P(c => c.Description_0));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorTaxGroupDescriptionLength__", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_1 {
            get {
                return this._description_1;
            }
            set {
                if ((this._description_1 != value)) {
                    this._description_1 = value;
                    this.OnPropertyChanged(A.P(c => c.Description_1));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorTaxGroupDescriptionLength__", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_2 {
            get {
                return this._description_2;
            }
            set {
                if ((this._description_2 != value)) {
                    this._description_2 = value;
                    this.OnPropertyChanged(A.P(c => c.Description_2));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorTaxGroupDescriptionLength__", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_3 {
            get {
                return this._description_3;
            }
            set {
                if ((this._description_3 != value)) {
                    this._description_3 = value;
                    this.OnPropertyChanged(A.P(c => c.Description_3));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorTaxGroupDescriptionLength__", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Description_4 {
            get {
                return this._description_4;
            }
            set {
                if ((this._description_4 != value)) {
                    this._description_4 = value;
                    this.OnPropertyChanged(A.P(c => c.Description_4));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 1, MessageTemplateResourceName="ErrorTaxGroupShortcutLength_", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Shortcut {
            get {
                return this._shortcut;
            }
            set {
                if ((this._shortcut != value)) {
                    this._shortcut = value;
                    this.OnPropertyChanged(A.P(c => c.Shortcut));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset="Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.ChangeTracker.RecordOriginalValue(A.P(c => c.CurrencyId), this._currencyId);
                    if ((this.IsDeserializing == false)) {
                        if ((this.Currency != null)) {
                            if ((this.Currency.Id != value)) {
                                this.Currency = null;
                            }
                        }
                    }
                    this._currencyId = value;
                    this.OnPropertyChanged(A.P(c => c.CurrencyId));
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int NumberId {
            get {
                return this._numberId;
            }
            set {
                if ((this._numberId != value)) {
                    this._numberId = value;
                    this.OnPropertyChanged(A.P(c => c.NumberId));
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorTaxGroupLegacyCustomerTaxCodeLength_", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string LegacyCustomerTaxCode {
            get {
                return this._legacyCustomerTaxCode;
            }
            set {
                if ((this._legacyCustomerTaxCode != value)) {
                    this._legacyCustomerTaxCode = value;
                    this.OnPropertyChanged(A.P(c => c.LegacyCustomerTaxCode));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorTaxGroupLegacyProductTaxCodeLength_", MessageTemplateResourceType=typeof(Resources))]
        [IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string LegacyProductTaxCode {
            get {
                return this._legacyProductTaxCode;
            }
            set {
                if ((this._legacyProductTaxCode != value)) {
                    this._legacyProductTaxCode = value;
                    this.OnPropertyChanged(A.P(c => c.LegacyProductTaxCode));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool LegacyApplyAtTransaction {
            get {
                return this._legacyApplyAtTransaction;
            }
            set {
                if ((this._legacyApplyAtTransaction != value)) {
                    this._legacyApplyAtTransaction = value;
                    this.OnPropertyChanged(A.P(c => c.LegacyApplyAtTransaction));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ObjectCollectionValidator(typeof(TaxGroupLine), Ruleset="Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public TrackableCollection<TaxGroupLine> TaxGroupLines {
            get {
                if ((this._taxGroupLines == null)) {
                    this._taxGroupLines = new TrackableCollection<TaxGroupLine>();
                    ((ObservableCollection<TaxGroupLine>)(this._taxGroupLines)).CollectionChanged += new NotifyCollectionChangedEventHandler(this.FixupTaxGroupLines);
                }
                return this._taxGroupLines;
            }
            set {
                if ((this._taxGroupLines != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        throw new InvalidOperationException(
                                Resources.NavigationPropertyIsNotTrackable);
                    }
                    if ((this._taxGroupLines != null)) {
                        ((ObservableCollection<TaxGroupLine>)(this._taxGroupLines)).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.FixupTaxGroupLines);
                    }
                    this._taxGroupLines = value;
                    if ((this._taxGroupLines != null)) {
                        ((ObservableCollection<TaxGroupLine>)(this._taxGroupLines)).CollectionChanged += new NotifyCollectionChangedEventHandler(this.FixupTaxGroupLines);
                    }
                    this.OnNavigationPropertyChanged(A.P(c => c.TaxGroupLines));
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Currency Currency {
            get {
                return this._currency;
            }
            set {
                if ((this._currency != value)) {
                    Currency previousValue = this._currency;
                    this._currency = value;
                    this.FixupCurrency(previousValue);
                    this.OnNavigationPropertyChanged(A.P(c => c.Currency));
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Description {
            get {
                if ((this._translatableDescription == null)) {
                    this._translatableDescription = new Translatable<TaxGroup>(this, A.P(c => c.Description), new System.Func<TaxGroup, string>[] {
                                c => c.Description_0,
                                c => c.Description_1,
                                c => c.Description_2,
                                c => c.Description_3,
                                c => c.Description_4});
                }
                return this._translatableDescription;
            }
        }
        #endregion
        
        #region Methods
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName) {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #endregion
        
        #region Change Tracking
        
        #region INotifyPropertyChanged Members
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
        #endregion
        
        #region IObjectWithChangeTracker Members
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        #endregion
        
        #region Extension Methods
        
        [OnDeserializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }
        
        [OnSerializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [OnSerialized()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing {
            get {
                return this._isSerializing;
            }
            private set {
                this._isSerializing = value;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.TaxGroupLines.Clear();
            this.Currency = null;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCurrency(Currency previousValue) {
            if (this.IsDeserializing) {
                return;
            }
            if ((this.Currency != null)) {
                this.CurrencyId = this.Currency.Id;
            }
            else {
                this.CurrencyId = System.Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if ((this.ChangeTracker.OriginalValues.ContainsKey(A.P(c => c.Currency)) 
                            && (this.ChangeTracker.OriginalValues[A.P(c => c.Currency)] == this.Currency))) {
                    this.ChangeTracker.OriginalValues.Remove(A.P(c => c.Currency));
                }
                else {
                    this.ChangeTracker.RecordOriginalValue(A.P(c => c.Currency), previousValue);
                }
                if (((this.Currency != null) 
                            && (this.Currency.ChangeTracker.ChangeTrackingEnabled == false))) {
                    this.Currency.StartTracking();
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupTaxGroupLines(object sender, NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                foreach (TaxGroupLine item in e.NewItems) {
                    item.TaxGroup = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false)) {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties(A.P(c => c.TaxGroupLines), item);
                    }
                }
            }
            if ((e.OldItems != null)) {
                foreach (TaxGroupLine item in e.OldItems) {
                    if ((item.TaxGroup == this)) {
                        item.TaxGroup = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties(A.P(c => c.TaxGroupLines), item);
                    }
                }
            }
        }
        #endregion
        #endregion
        
        #region Validation
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate() {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion

        #region ISearchable Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery {
            get {
                return Resources.TaxGroupSearchQuery;
            }
        }
        #endregion
    }
}
