using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
    #region Entity Classes

    [KnownType(typeof(Location))]
    [KnownType(typeof(ProductOtherQuantity))]
    [KnownType(typeof(Unit))]
    [KnownType(typeof(SalesRep))]
    [KnownType(typeof(SaleAmountTaxLine))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(SaleLineSerialNumber))]
    [MultiLanguageAttribute("Description")]
    [MultiLanguageAttribute("ProductMemo")]
    [KnownType(typeof(SCReasonCode))]
    [KnownType(typeof(DeliveryCode))]
    [KnownType(typeof(Fee))]
    [KnownType(typeof(SaleLine))]
    [HasSelfValidation]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(Sale))]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(Contact))]
    public partial class SaleLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Activity Activity
        {
            get { return cfb4bcc1513033b5ea2008f11ddb285e0; }
            set
            {
                if (!ReferenceEquals(cfb4bcc1513033b5ea2008f11ddb285e0, value))
                {
                    Activity previousValue = cfb4bcc1513033b5ea2008f11ddb285e0;
                    cfb4bcc1513033b5ea2008f11ddb285e0 = value;
                    FixupActivity(previousValue);
                    OnNavigationPropertyChanged("Activity");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Contact BillToAddress
        {
            get { return cae29815789be907429d700ab5dd85828; }
            set
            {
                if (!ReferenceEquals(cae29815789be907429d700ab5dd85828, value))
                {
                    Contact previousValue = cae29815789be907429d700ab5dd85828;
                    cae29815789be907429d700ab5dd85828 = value;
                    FixupBillToAddress(previousValue, false);
                    OnNavigationPropertyChanged("BillToAddress");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ProductCategory ProductCategory
        {
            get { return c31d56bae8199630fba1cc9a5c3464be2; }
            set
            {
                if (!ReferenceEquals(c31d56bae8199630fba1cc9a5c3464be2, value))
                {
                    ProductCategory previousValue = c31d56bae8199630fba1cc9a5c3464be2;
                    c31d56bae8199630fba1cc9a5c3464be2 = value;
                    FixupProductCategory(previousValue, false);
                    OnNavigationPropertyChanged("ProductCategory");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Sale Sale
        {
            get { return cc487c26a4f94c6180e0bdafc08f08135; }
            set
            {
                if (!ReferenceEquals(cc487c26a4f94c6180e0bdafc08f08135, value))
                {
                    Sale previousValue = cc487c26a4f94c6180e0bdafc08f08135;
                    cc487c26a4f94c6180e0bdafc08f08135 = value;
                    FixupSale(previousValue);
                    OnNavigationPropertyChanged("Sale");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SaleLine OrderLine
        {
            get { return ce6fcf4732f8a0759c66cbcd0a8b27bfa; }
            set
            {
                if (!ReferenceEquals(ce6fcf4732f8a0759c66cbcd0a8b27bfa, value))
                {
                    SaleLine previousValue = ce6fcf4732f8a0759c66cbcd0a8b27bfa;
                    ce6fcf4732f8a0759c66cbcd0a8b27bfa = value;
                    FixupOrderLine(previousValue, false);
                    OnNavigationPropertyChanged("OrderLine");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SalesRep SalesRep
        {
            get { return cd46dfba6e9b268fb0c75094dbb0b1a86; }
            set
            {
                if (!ReferenceEquals(cd46dfba6e9b268fb0c75094dbb0b1a86, value))
                {
                    SalesRep previousValue = cd46dfba6e9b268fb0c75094dbb0b1a86;
                    cd46dfba6e9b268fb0c75094dbb0b1a86 = value;
                    FixupSalesRep(previousValue, false);
                    OnNavigationPropertyChanged("SalesRep");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [ObjectCollectionValidator(typeof(SaleAmountTaxLine), Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public TrackableCollection<SaleAmountTaxLine> SaleAmountTaxLines
        {
            get
            {
                if (cbb49ec9757326284abde2871fa30b42d == null)
                {
                    cbb49ec9757326284abde2871fa30b42d = new TrackableCollection<SaleAmountTaxLine>();
                    cbb49ec9757326284abde2871fa30b42d.CollectionChanged += FixupSaleAmountTaxLines;
                }
                return cbb49ec9757326284abde2871fa30b42d;
            }
            set
            {
                if (!ReferenceEquals(cbb49ec9757326284abde2871fa30b42d, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");

                    if (cbb49ec9757326284abde2871fa30b42d != null)
                    {
                        cbb49ec9757326284abde2871fa30b42d.CollectionChanged -= FixupSaleAmountTaxLines;
                    }
                    cbb49ec9757326284abde2871fa30b42d = value;
                    if (cbb49ec9757326284abde2871fa30b42d != null)
                    {
                        cbb49ec9757326284abde2871fa30b42d.CollectionChanged += FixupSaleAmountTaxLines;
                    }
                    OnNavigationPropertyChanged("SaleAmountTaxLines");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Product Product
        {
            get { return c45e9fee643b6cbdc43f0cc0a928d096f; }
            set
            {
                if (!ReferenceEquals(c45e9fee643b6cbdc43f0cc0a928d096f, value))
                {
                    Product previousValue = c45e9fee643b6cbdc43f0cc0a928d096f;
                    c45e9fee643b6cbdc43f0cc0a928d096f = value;
                    FixupProduct(previousValue, false);
                    OnNavigationPropertyChanged("Product");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Location Location
        {
            get { return ccabea46d111a8be532ad618a54db5b8c; }
            set
            {
                if (!ReferenceEquals(ccabea46d111a8be532ad618a54db5b8c, value))
                {
                    Location previousValue = ccabea46d111a8be532ad618a54db5b8c;
                    ccabea46d111a8be532ad618a54db5b8c = value;
                    FixupLocation(previousValue, false);
                    OnNavigationPropertyChanged("Location");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ProductOtherQuantity ProductOtherQuantity
        {
            get { return cce8401e12fd9061b52730b664d442b26; }
            set
            {
                if (!ReferenceEquals(cce8401e12fd9061b52730b664d442b26, value))
                {
                    ProductOtherQuantity previousValue = cce8401e12fd9061b52730b664d442b26;
                    cce8401e12fd9061b52730b664d442b26 = value;
                    FixupProductOtherQuantity(previousValue, false);
                    OnNavigationPropertyChanged("ProductOtherQuantity");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Unit Unit
        {
            get { return c76a497964d1693e0a56880f32a870561; }
            set
            {
                if (!ReferenceEquals(c76a497964d1693e0a56880f32a870561, value))
                {
                    Unit previousValue = c76a497964d1693e0a56880f32a870561;
                    c76a497964d1693e0a56880f32a870561 = value;
                    FixupUnit(previousValue, false);
                    OnNavigationPropertyChanged("Unit");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SCReasonCode SCReasonCode
        {
            get { return c9a20a904d1c933690dbc47239438726d; }
            set
            {
                if (!ReferenceEquals(c9a20a904d1c933690dbc47239438726d, value))
                {
                    SCReasonCode previousValue = c9a20a904d1c933690dbc47239438726d;
                    c9a20a904d1c933690dbc47239438726d = value;
                    FixupSCReasonCode(previousValue, false);
                    OnNavigationPropertyChanged("SCReasonCode");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SCReasonCode SCReasonCode1
        {
            get { return caaa24cbd0e031b7841defb2e9180e95d; }
            set
            {
                if (!ReferenceEquals(caaa24cbd0e031b7841defb2e9180e95d, value))
                {
                    SCReasonCode previousValue = caaa24cbd0e031b7841defb2e9180e95d;
                    caaa24cbd0e031b7841defb2e9180e95d = value;
                    FixupSCReasonCode1(previousValue, false);
                    OnNavigationPropertyChanged("SCReasonCode1");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DeliveryCode DeliveryCode
        {
            get { return c01131f6d5622ebc972debac9a926bece; }
            set
            {
                if (!ReferenceEquals(c01131f6d5622ebc972debac9a926bece, value))
                {
                    DeliveryCode previousValue = c01131f6d5622ebc972debac9a926bece;
                    c01131f6d5622ebc972debac9a926bece = value;
                    FixupDeliveryCode(previousValue, false);
                    OnNavigationPropertyChanged("DeliveryCode");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Product Item
        {
            get { return cdf5aa86bc1525443186790de8ccd6a5e; }
            set
            {
                if (!ReferenceEquals(cdf5aa86bc1525443186790de8ccd6a5e, value))
                {
                    Product previousValue = cdf5aa86bc1525443186790de8ccd6a5e;
                    cdf5aa86bc1525443186790de8ccd6a5e = value;
                    FixupItem(previousValue, false);
                    OnNavigationPropertyChanged("Item");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Supplier Supplier
        {
            get { return c7bc96743ea5e2094e43cd7b1ab408b79; }
            set
            {
                if (!ReferenceEquals(c7bc96743ea5e2094e43cd7b1ab408b79, value))
                {
                    Supplier previousValue = c7bc96743ea5e2094e43cd7b1ab408b79;
                    c7bc96743ea5e2094e43cd7b1ab408b79 = value;
                    FixupSupplier(previousValue, false);
                    OnNavigationPropertyChanged("Supplier");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Fee Fee
        {
            get { return cf91747c3439c367abc98d4adb37d5b4e; }
            set
            {
                if (!ReferenceEquals(cf91747c3439c367abc98d4adb37d5b4e, value))
                {
                    Fee previousValue = cf91747c3439c367abc98d4adb37d5b4e;
                    cf91747c3439c367abc98d4adb37d5b4e = value;
                    FixupFee(previousValue, false);
                    OnNavigationPropertyChanged("Fee");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [ObjectCollectionValidator(typeof(SaleLineSerialNumber), Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public TrackableCollection<SaleLineSerialNumber> SaleLineSerialNumbers
        {
            get
            {
                if (c468a5e824acdc662e76c672702db2dff == null)
                {
                    c468a5e824acdc662e76c672702db2dff = new TrackableCollection<SaleLineSerialNumber>();
                    c468a5e824acdc662e76c672702db2dff.CollectionChanged += FixupSaleLines;
                }
                return c468a5e824acdc662e76c672702db2dff;
            }
            set
            {
                if (!ReferenceEquals(c468a5e824acdc662e76c672702db2dff, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");

                    if (c468a5e824acdc662e76c672702db2dff != null)
                    {
                        c468a5e824acdc662e76c672702db2dff.CollectionChanged -= FixupSaleLines;
                    }
                    c468a5e824acdc662e76c672702db2dff = value;
                    if (c468a5e824acdc662e76c672702db2dff != null)
                    {
                        c468a5e824acdc662e76c672702db2dff.CollectionChanged += FixupSaleLines;
                    }
                    OnNavigationPropertyChanged("SaleLineSerialNumbers");
                }
            }
        }
        #endregion

        #region Multilanguage Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (cd92416365429a64bbcd7dcb04c9171d0 == null)
                    cd92416365429a64bbcd7dcb04c9171d0 = new Translatable<SaleLine>(this, "Description", new Func<SaleLine, string>[] { t => t.Description_0 });

                return cd92416365429a64bbcd7dcb04c9171d0;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable ProductMemo
        {
            get
            {
                if (c825b6fd09f5a0f426092bfb29a886c10 == null)
                    c825b6fd09f5a0f426092bfb29a886c10 = new Translatable<SaleLine>(this, "ProductMemo", new Func<SaleLine, string>[] { t => t.ProductMemo_0 });

                return c825b6fd09f5a0f426092bfb29a886c10;
            }
        }

        #endregion

        #region ChangeTracking

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (km != null)
            {
                km(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (km != null)
            {
                km(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged
        {
            add { km += value; }
            remove { km -= value; }
        }

        #endregion

        #region IObjectWithChangeTracker Members

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (c4f3a2263a6556a3d36872059be3501e2 == null)
                {
                    c4f3a2263a6556a3d36872059be3501e2 = new ObjectChangeTracker();
                    c4f3a2263a6556a3d36872059be3501e2.ObjectStateChanging += HandleObjectStateChanging;
                }
                return c4f3a2263a6556a3d36872059be3501e2;
            }
            set
            {
                if (c4f3a2263a6556a3d36872059be3501e2 != null)
                {
                    c4f3a2263a6556a3d36872059be3501e2.ObjectStateChanging -= HandleObjectStateChanging;
                }
                c4f3a2263a6556a3d36872059be3501e2 = value;
                if (c4f3a2263a6556a3d36872059be3501e2 != null)
                {
                    c4f3a2263a6556a3d36872059be3501e2.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return c454f5c62152aec7effe457de1652ac9c; }
            private set { c454f5c62152aec7effe457de1652ac9c = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        #endregion
        #endregion
    }

    #endregion
}
