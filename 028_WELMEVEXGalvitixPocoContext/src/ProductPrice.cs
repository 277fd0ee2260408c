namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Validation.Validators;
    
    
    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage()]
    [KnownType(typeof(Galvitix.PocoContext.PriceList))]
    [KnownType(typeof(Galvitix.PocoContext.Product))]
    [KnownType(typeof(Galvitix.PocoContext.Location))]
    [DataContract(IsReference=true)]
    public class ProductPrice : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        
        private PocoMetadata metadataField;
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumnsField;
        
        private global::System.Guid idField;
        
        private long timeStampField;
        
        private decimal quantityField;
        
        private decimal price1Field;
        
        private decimal price2Field;
        
        private decimal price3Field;
        
        private decimal price4Field;
        
        private decimal price5Field;
        
        private bool isPrice1ManualField;
        
        private bool isPrice2ManualField;
        
        private bool isPrice3ManualField;
        
        private bool isPrice4ManualField;
        
        private bool isPrice5ManualField;
        
        private System.Nullable<global::System.Guid> productIdField;
        
        private global::System.Guid priceListIdField;
        
        private global::System.Guid locationIdField;
        
        private Location locationField;
        
        private PriceList priceListField;
        
        private Product productField;
        
        [field: NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        private ObjectChangeTracker changeTracker;
        
        private bool isDeserializing;
        
        private bool isSerializing;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        public ProductPrice() {
            this.idField = System.Guid.NewGuid();
            System.Reflection.MethodInfo m = this.GetType().GetMethod("InitializePartial", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public));
            if ((m != null)) {
                object res = m.Invoke(this, null);
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }
        
        [DataMember(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns {
            get {
                if ((this.extendedColumnsField == null)) {
                    this.extendedColumnsField = new Dictionary<string, object>();
                }
                return this.extendedColumnsField;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public global::System.Guid Id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("Cannot update the Primary Key of an object being Change Tracked.");
                    }
                    this.idField = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                if ((this.timeStampField != value)) {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStampField);
                    this.timeStampField = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName="ErrorProductPriceQuantityOutOfRange", MessageTemplateResourceType=typeof(Galvitix.PocoContext.Properties.Resources), Tag="")]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                if ((this.quantityField != value)) {
                    this.quantityField = value;
                    this.OnPropertyChanged("Quantity");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Price1 {
            get {
                return this.price1Field;
            }
            set {
                if ((this.price1Field != value)) {
                    this.price1Field = value;
                    this.OnPropertyChanged("Price1");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Price2 {
            get {
                return this.price2Field;
            }
            set {
                if ((this.price2Field != value)) {
                    this.price2Field = value;
                    this.OnPropertyChanged("Price2");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Price3 {
            get {
                return this.price3Field;
            }
            set {
                if ((this.price3Field != value)) {
                    this.price3Field = value;
                    this.OnPropertyChanged("Price3");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Price4 {
            get {
                return this.price4Field;
            }
            set {
                if ((this.price4Field != value)) {
                    this.price4Field = value;
                    this.OnPropertyChanged("Price4");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Price5 {
            get {
                return this.price5Field;
            }
            set {
                if ((this.price5Field != value)) {
                    this.price5Field = value;
                    this.OnPropertyChanged("Price5");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsPrice1Manual {
            get {
                return this.isPrice1ManualField;
            }
            set {
                if ((this.isPrice1ManualField != value)) {
                    this.isPrice1ManualField = value;
                    this.OnPropertyChanged("IsPrice1Manual");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsPrice2Manual {
            get {
                return this.isPrice2ManualField;
            }
            set {
                if ((this.isPrice2ManualField != value)) {
                    this.isPrice2ManualField = value;
                    this.OnPropertyChanged("IsPrice2Manual");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsPrice3Manual {
            get {
                return this.isPrice3ManualField;
            }
            set {
                if ((this.isPrice3ManualField != value)) {
                    this.isPrice3ManualField = value;
                    this.OnPropertyChanged("IsPrice3Manual");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsPrice4Manual {
            get {
                return this.isPrice4ManualField;
            }
            set {
                if ((this.isPrice4ManualField != value)) {
                    this.isPrice4ManualField = value;
                    this.OnPropertyChanged("IsPrice4Manual");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsPrice5Manual {
            get {
                return this.isPrice5ManualField;
            }
            set {
                if ((this.isPrice5ManualField != value)) {
                    this.isPrice5ManualField = value;
                    this.OnPropertyChanged("IsPrice5Manual");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Nullable<global::System.Guid> ProductId {
            get {
                return this.productIdField;
            }
            set {
                if ((this.productIdField != value)) {
                    this.ChangeTracker.RecordOriginalValue("ProductId", this.productIdField);
                    if ((this.IsDeserializing == false)) {
                        if ((this.Product != null)) {
                            if (this.Product.Id != value) {
                                this.Product = null;
                            }
                        }
                    }
                    this.productIdField = value;
                    this.OnPropertyChanged("ProductId");
                }
            }
        }
        
        [GuidValidator(Ruleset="Graph")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public global::System.Guid PriceListId {
            get {
                return this.priceListIdField;
            }
            set {
                if ((this.priceListIdField != value)) {
                    this.ChangeTracker.RecordOriginalValue("PriceListId", this.priceListIdField);
                    if ((this.IsDeserializing == false)) {
                        if ((this.PriceList != null)) {
                            if (this.PriceList.Id != value) {
                                this.PriceList = null;
                            }
                        }
                    }
                    this.priceListIdField = value;
                    this.OnPropertyChanged("PriceListId");
                }
            }
        }
        
        [GuidValidator(Ruleset="Graph")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public global::System.Guid LocationId {
            get {
                return this.locationIdField;
            }
            set {
                if ((this.locationIdField != value)) {
                    this.ChangeTracker.RecordOriginalValue("LocationId", this.locationIdField);
                    if ((this.IsDeserializing == false)) {
                        if ((this.Location != null)) {
                            if (this.Location.Id != value) {
                                this.Location = null;
                            }
                        }
                    }
                    this.locationIdField = value;
                    this.OnPropertyChanged("LocationId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Location Location {
            get {
                return this.locationField;
            }
            set {
                if ((this.locationField != value)) {
                    Location oldValue = this.locationField;
                    this.locationField = value;
                    this.FixupLocation(oldValue);
                    this.OnNavigationPropertyChanged("Location");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PriceList PriceList {
            get {
                return this.priceListField;
            }
            set {
                if ((this.priceListField != value)) {
                    PriceList oldValue = this.priceListField;
                    this.priceListField = value;
                    this.FixupPriceList(oldValue);
                    this.OnNavigationPropertyChanged("PriceList");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Product Product {
            get {
                return this.productField;
            }
            set {
                if ((this.productField != value)) {
                    Product oldValue = this.productField;
                    this.productField = value;
                    this.FixupProduct(oldValue);
                    this.OnNavigationPropertyChanged("Product");
                }
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName) {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this.propertyChanged != null)) {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this.propertyChanged != null)) {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this.changeTracker == null)) {
                    this.changeTracker = new ObjectChangeTracker();
                    this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
                return this.changeTracker;
            }
            set {
                if ((this.changeTracker != null)) {
                    this.changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                }
                this.changeTracker = value;
                if ((this.changeTracker != null)) {
                    this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing {
            get {
                return this.isDeserializing;
            }
            private set {
                this.isDeserializing = value;
            }
        }
        
        [OnDeserializing()]
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing {
            get {
                return this.isSerializing;
            }
            private set {
                this.isSerializing = value;
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing()]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]        
        [OnSerialized()]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.Location = null;
            this.PriceList = null;
            this.Product = null;
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupLocation(Location previousValue) {
            if (this.IsDeserializing) {
                return;
            }
            if ((this.Location != null)) {
                this.LocationId = this.Location.Id;
            }
            else {
                this.LocationId = global::System.Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Location")
                            && (ReferenceEquals(this.ChangeTracker.OriginalValues["Location"], this.Location) != false)) {
                    this.ChangeTracker.OriginalValues.Remove("Location");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                if ((this.Location != null)) {
                    if ((this.Location.ChangeTracker.ChangeTrackingEnabled == false)) {
                        this.Location.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPriceList(PriceList previousValue) {
            if (this.IsDeserializing) {
                return;
            }
            if ((this.PriceList != null)) {
                this.PriceListId = this.PriceList.Id;
            }
            else {
                this.PriceListId = global::System.Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if (this.ChangeTracker.OriginalValues.ContainsKey("PriceList")
                            && (ReferenceEquals(this.ChangeTracker.OriginalValues["PriceList"], this.PriceList) != false)) {
                    this.ChangeTracker.OriginalValues.Remove("PriceList");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("PriceList", previousValue);
                }
                if ((this.PriceList != null)) {
                    if ((this.PriceList.ChangeTracker.ChangeTrackingEnabled == false)) {
                        this.PriceList.StartTracking();
                    }
                }
            }
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupProduct(Product previousValue, bool skipKeys = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((previousValue != null)) {
                if (previousValue.ProductPrices.Contains(this)) {
                    previousValue.ProductPrices.Remove(this);
                }
            }
            if ((this.Product != null)) {
                if ((this.Product.ProductPrices.Contains(this) != true)) {
                    this.Product.ProductPrices.Add(this);
                }
                this.ProductId = this.Product.Id;
            }
            else {
                if ((skipKeys == false)) {
                    this.ProductId = null;
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Product")
                            && (ReferenceEquals(this.ChangeTracker.OriginalValues["Product"], this.Product) != false)) {
                    this.ChangeTracker.OriginalValues.Remove("Product");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("Product", previousValue);
                }
                if ((this.Product != null)) {
                    if ((this.Product.ChangeTracker.ChangeTrackingEnabled == false)) {
                        this.Product.StartTracking();
                    }
                }
            }
        }
        
        /// <summary>
        ///             Validates the current <see cref="ProductPrice"/> instance against all of its validation rulesets.
        ///             To validate only the properties of this instance, use the Validate method in <see cref="global::Microsoft.Practices.EnterpriseLibrary.Validation.ObjectExtensions"/>.
        ///             To validate only the properties marked with a specific ruleset, use the Validate(ruleset) method in
        ///             <see cref="global::Microsoft.Practices.EnterpriseLibrary.Validation.ObjectExtensions"/>.
        /// 
        ///             For more details, see https://msdn.microsoft.com/en-us/library/dn440732(v=pandp.60).aspx.
        ///             
        /// </summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate() {
            return this.Validate<ProductPrice>(null, this.GetAllRulesets<ProductPrice>());
        }
        
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery {
            get {
                return "Product.Code = @productCode And Location.Code = @locationCode And PriceList.Code = @priceL" +
                    "istCode";
            }
        }
    }
}
