namespace WELMEVEX.Galvitix.PocoContext
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Galvitix.PocoContext.Metrics;
    using WELMEVEX.Galvitix.PocoContext;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Linq.Expressions;
    using WELMEVEX.Core.Poco.Validation;
    using v=Microsoft.Practices.EnterpriseLibrary.Validation;
    [KnownType(typeof(ProductComponent))]
    [KnownType(typeof(ProductPrice))]
    [v::Validators.HasSelfValidationAttribute]
    [KnownType(typeof(BarCode))]
    [KnownType(typeof(TaxException))]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(NoteSet))]
    [DataContract(IsReference = true)]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(ProductSearch))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(ProductPrice))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(BarCode))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(Note))]
    [KnownType(typeof(FileAttachement))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(ProductSearch))]
    [KnownType(typeof(FeeItem))]
    [KnownType(typeof(ProductSlot))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(FeeItem))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(ProductUnitConversion))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(UnitConversion))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(ProductSlot))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(ProductSupplierRatio))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(InventoryControlAccount))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(InventoryControlAccountSet))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(ProductComponent))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(ControlAccount))]
    [KnownType(typeof(ProductSupplierRatio))]
    [KnownType(typeof(SpecificationItem))]
    [WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(NoteSet))]
    [WELMEVEX.Core.Poco.MultiLanguageAttribute("Description")]
    [KnownType(typeof(Segment))]
    [KnownType(typeof(Unit))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(PricingListItem))]
    [KnownType(typeof(ProductUnitConversion))]
    [KnownType(typeof(UnitConversion))]
    [KnownType(typeof(ProductStatus))]
    [KnownType(typeof(SerialNumber))]
    [KnownType(typeof(ProductQuantityCost))]
    public partial class Product : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IFileAttachment
    {
        private TrackableCollection<FileAttachement> fileAttachments;
        private PocoMetadata metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid id = System.Guid.NewGuid();
        private long timeStamp;
        private string number;
        private bool isActive;
        private string type;
        private bool useSpecificTaxException;
        private string priceDecimalPlace;
        private Guid productCategoryId;
        private System.Nullable<System.Guid> noteSetId;
        private System.Nullable<System.Guid> taxExceptionId;
        private string textField1;
        private string textField2;
        private string textField3;
        private string textField4;
        private string textField5;
        private bool flagField1;
        private bool flagField2;
        private System.Nullable<System.Guid> optionalIdField1;
        private System.Nullable<System.Guid> optionalIdField2;
        private bool flagField3;
        private string textField6;
        private bool flagField4;
        private bool flagField5;
        private System.Nullable<System.Guid> optionalIdField3;
        private System.Nullable<System.Guid> optionalIdField4;
        private System.Nullable<System.Guid> optionalIdField5;
        private System.Nullable<System.Guid> optionalIdField6;
        private bool flagField6;
        private decimal decimalField1;
        private decimal decimalField2;
        private string textField7;
        private bool flagField7;
        private System.Nullable<System.Guid> optionalIdField7;
        private bool flagField8;
        private string textField8;
        private string textField9;
        private string textField10;
        private bool flagField9;
        private bool flagField10;
        private double doubleField1;
        private double doubleField2;
        private double doubleField3;
        private double doubleField4;
        private double doubleField5;
        private double doubleField6;
        private bool flagField11;
        private bool flagField12;
        private string textField11;
        private System.Nullable<double> optionalDoubleField1;
        private System.Nullable<System.Guid> optionalIdField8;
        private string textField12;
        private bool flagField13;
        private bool flagField14;
        private int intField1;
        private bool flagField15;
        private bool flagField16;
        private bool flagField17;
        private System.Nullable<System.Guid> optionalIdField9;
        private NoteSet noteSet;
        private TaxException taxException;
        private TrackableCollection<BarCode> barCodes;
        private ProductCategory productCategory;
        private TrackableCollection<ProductComponent> productComponents;
        private TrackableCollection<ProductPrice> productPrices;
        private Segment segment;
        private Unit unit;
        private TrackableCollection<ProductSupplierRatio> productSupplierRatios;
        private SpecificationItem specificationItem1;
        private SpecificationItem specificationItem2;
        private SpecificationItem specificationItem3;
        private Product relatedProduct;
        private TrackableCollection<SerialNumber> serialNumbers;
        private TrackableCollection<ProductQuantityCost> productQuantityCosts;
        private ProductStatus productStatus;
        private TrackableCollection<PricingListItem> pricingListItems;
        private TrackableCollection<ProductUnitConversion> productUnitConversions;
        private TrackableCollection<UnitConversion> unitConversions;
        private TrackableCollection<ProductSearch> productSearches;
        private Supplier supplier;
        private TrackableCollection<ProductSlot> productSlots;
        private TrackableCollection<FeeItem> feeItems;
        private FileAttachement fileAttachement;
        private Translatable translatable;
        private PropertyChangedEventHandler propertyChanged;
        private ObjectChangeTracker changeTracker;
        private bool flagField18;
        private bool flagField19;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public Product()
        {
            System.Reflection.MethodInfo initializer = this.GetType().GetMethod(ov.InitializeMethodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if ((initializer != null))
            {
                initializer.Invoke(this, null);
            }
        }
        public SysEnumPair DisplayType
        {
            get
            {
                return SysEnumBase<ProductType>.Items.FirstOrDefault<SysEnumPair>(this.MatchesType);
            }
        }
        public SysEnumPair DisplayPriceDecimalPlace
        {
            get
            {
                return SysEnumBase<DecimalPlaceType>.Items.FirstOrDefault<SysEnumPair>(this.MatchesPriceDecimalPlace);
            }
        }
        public SysEnumPair DisplayFeeToUse
        {
            get
            {
                return SysEnumBase<DecimalPlaceType>.Items.FirstOrDefault<SysEnumPair>(this.MatchesFeeToUse);
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [DetachProperty]
        public TrackableCollection<FileAttachement> FileAttachments
        {
            get
            {
                if ((fileAttachments == null))
                {
                    fileAttachments = new TrackableCollection<FileAttachement>();
                    ((ObservableCollection<FileAttachement>)(fileAttachments)).CollectionChanged += new global::System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.FileAttachmentsCollectionChanged);
                }
                return fileAttachments;
            }
            set
            {
                if ((this.fileAttachments != value))
                {
                    if ((this.fileAttachments != null))
                    {
                        ((ObservableCollection<FileAttachement>)(this.fileAttachments)).CollectionChanged -= new global::System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.FileAttachmentsCollectionChanged);
                    }
                    fileAttachments = value;
                    if ((this.fileAttachments != null))
                    {
                        ((ObservableCollection<FileAttachement>)(this.fileAttachments)).CollectionChanged += new global::System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.FileAttachmentsCollectionChanged);
                    }
                    this.OnNavigationPropertyChanged(ov.o7);
                }
            }
        }
        private void FileAttachmentsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (FileAttachement item in e.NewItems)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            ((IObjectWithChangeTracker)(item)).StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties(ov.o7, item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (FileAttachement item in e.OldItems)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties(ov.o7, item);
                    }
                }
            }
        }
        [v::Validators.SelfValidationAttribute]
        public void SelfValidation(v::ValidationResults validationResults)
        {
            if (!this.IsProductItem && this.Number.IsNullOrEmpty() || this.Number == string.Empty)
            {
                validationResults.AddNewResult(Properties.Resources.ErrorProductNumberLength, this, _ => _.Number);
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false, Order = 99)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if ((extendedColumns == null))
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                if ((this.id != value))
                {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException(ov.o1);
                    }
                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                if ((this.timeStamp != value))
                {
                    this.ChangeTracker.RecordOriginalValue(ov.o8, this.timeStamp);
                    this.timeStamp = value;
                    this.OnPropertyChanged(ov.o8);
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductNumberLength__")]
        [IgnoreNulls()]
        public string Number
        {
            get
            {
                return this.number;
            }
            set
            {
                if ((this.number != value))
                {
                    this.number = value;
                    this.OnPropertyChanged("Number");
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsActive
        {
            get
            {
                return this.isActive;
            }
            set
            {
                if ((this.isActive != value))
                {
                    this.isActive = value;
                    this.OnPropertyChanged(ov.o9);
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductTypeLength_")]
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                if ((this.type != value))
                {
                    this.type = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool UseSpecificTaxException
        {
            get
            {
                return this.useSpecificTaxException;
            }
            set
            {
                if ((this.useSpecificTaxException != value))
                {
                    this.useSpecificTaxException = value;
                    this.OnPropertyChanged(ov.o10);
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductPriceDecimalPlaceLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductPriceDecimalPlaceLength_")]
        public string PriceDecimalPlace
        {
            get
            {
                return this.priceDecimalPlace;
            }
            set
            {
                if ((this.priceDecimalPlace != value))
                {
                    this.priceDecimalPlace = value;
                    this.OnPropertyChanged(ov.o12);
                }
            }
        }
        [GuidValidator(Ruleset = "Graph")]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid ProductCategoryId
        {
            get
            {
                return this.productCategoryId;
            }
            set
            {
                if ((this.productCategoryId != value))
                {
                    this.ChangeTracker.RecordOriginalValue(ov.tr, this.productCategoryId);
                    if ((this.IsDeserializing == false))
                    {
                        if ((this.ProductCategory != null))
                        {
                            if ((this.ProductCategory.Id != value))
                            {
                                this.ProductCategory = null;
                            }
                        }
                    }
                    this.productCategoryId = value;
                    this.OnPropertyChanged(ov.tr);
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Nullable<System.Guid> NoteSetId
        {
            get
            {
                return this.noteSetId;
            }
            set
            {
                if ((this.noteSetId != value))
                {
                    this.ChangeTracker.RecordOriginalValue(ov.tp, this.noteSetId);
                    if ((this.IsDeserializing == false))
                    {
                        if ((this.NoteSet != null))
                        {
                            if ((this.NoteSet.Id != value))
                            {
                                this.NoteSet = null;
                            }
                        }
                    }
                    this.noteSetId = value;
                    this.OnPropertyChanged(ov.tp);
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Nullable<System.Guid> TaxExceptionId
        {
            get
            {
                return this.taxExceptionId;
            }
            set
            {
                if ((this.taxExceptionId != value))
                {
                    this.ChangeTracker.RecordOriginalValue(ov.tq, this.taxExceptionId);
                    if ((this.IsDeserializing == false))
                    {
                        if ((this.TaxException != null))
                        {
                            if ((this.TaxException.Id != value))
                            {
                                this.TaxException = null;
                            }
                        }
                    }
                    this.taxExceptionId = value;
                    this.OnPropertyChanged(ov.tq);
                }
            }
        }
    }
}
