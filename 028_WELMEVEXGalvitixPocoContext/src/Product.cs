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
        private string c9a7e20faf8713aa4a729dea812d08a75;
        private string c1f5dff649895df3b97cd0432412117f0;
        private bool cc3bcb15cd6e9ee0493cd1e7822af8578;
        private bool ce152cbb6b854a1bd5e2e6085d766d7e8;
        private double c98c9079130e6dfa774bebfc5a79b8f79;
        private double c64ff718b16f4b3e6a61e0365ea2ec56f;
        private double cc5cbc24dcf8f1fb23685959025e01068;
        private double c6b9551cf622b533159f0d4e330e72580;
        private double cf23b352455261067a9f96f5f3c1b75aa;
        private double c6fb475b2213ae69a8f3aa5d9e43bbd0b;
        private bool c58083bc7f16e6cead651f8c127c6a5c3;
        private bool c9ae1aedf8b58c8da1667e6e50e5e138e;
        private string c3947209201ff5820cb0d6b10c3979062;
        private System.Nullable<double> c7081de7ca4883e998f397aff29eadc03;
        private System.Nullable<System.Guid> c93056002ac1e29677f26725a2639b254;
        private string c7266dc535a489ce4ab098cca82b6c005;
        private bool c01adc5a37e4e4e4e9ffdf983149c8c2c;
        private bool c8b20b773cd0a5b1858f2850f47c3440d;
        private int ca546f51ad8fd10310f67170b83d2c267;
        private bool ca3b795dc0473e2163672963c2b4d1933;
        private bool ce49afe9b73a850d137b01c0d7767f0ff;
        private bool c0f7695cc25b5f76c4e9254cc6881bc15;
        private System.Nullable<System.Guid> c4096a725e4769327a6238ed4150bf4f5;
        private NoteSet c176ed08bfca76e76525b9885237fe10a;
        private TaxException c6a8a9ca80229726bb3db32882bdd6398;
        private TrackableCollection<BarCode> c1a4d53cbe512e29cec71d356d60ef65e;
        private ProductCategory c31d56bae8199630fba1cc9a5c3464be2;
        private TrackableCollection<ProductComponent> c5cfab2c7d52ddfa26c25bde3bf0c45a5;
        private TrackableCollection<ProductPrice> c45ded6c431c77e81b31dec8c6b2fc79e;
        private Segment c3ccef31be7173c343b7bf4ebe9b07c33;
        private Unit c76a497964d1693e0a56880f32a870561;
        private TrackableCollection<ProductSupplierRatio> c7f5a3890435fa81c7c4100490a9d5760;
        private SpecificationItem cd21e52de3dc6ac91de762e0cb80fdf3a;
        private SpecificationItem c49fee000523b8ca468fa8a930af951a3;
        private SpecificationItem cb63b953cd1a70156d23ed2eb22cb5afd;
        private Product c4e86570dedd38c33484598459372f190;
        private TrackableCollection<SerialNumber> c6c2ac9ad16960b25e3fdeb1e0fee4ab9;
        private TrackableCollection<ProductQuantityCost> ce342a89ff429eeeb8ae23bf49898f89a;
        private ProductStatus cc4e391ab9a96a30f50976f108ca2bc6e;
        private TrackableCollection<PricingListItem> c7187aaa1d85409fe69371970e0b950c1;
        private TrackableCollection<ProductUnitConversion> cc96c9e6b46b6521feaaca1ee8ab97704;
        private TrackableCollection<UnitConversion> c514eb4096e2958617773e8c01be98d1b;
        private TrackableCollection<ProductSearch> c28ef198b51c2a19e5c5d5fe2b1e0eab7;
        private Supplier c7bc96743ea5e2094e43cd7b1ab408b79;
        private TrackableCollection<ProductSlot> c1074f33aba4cc1dd7a3d41345056780a;
        private TrackableCollection<FeeItem> cedc64907f57515f470fe6c7a4423b804;
        private FileAttachement ceac12069b6fec93d4f07c22cb9b8c68a;
        private Translatable cd92416365429a64bbcd7dcb04c9171d0;
        private PropertyChangedEventHandler ko;
        private ObjectChangeTracker c4f3a2263a6556a3d36872059be3501e2;
        private bool c454f5c62152aec7effe457de1652ac9c;
        private bool cf1c5295df91c7fd2d884ae4b5330c4a1;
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
