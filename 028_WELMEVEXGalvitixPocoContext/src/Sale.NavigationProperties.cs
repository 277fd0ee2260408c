namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    
    
    public partial class Sale : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction
    {
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public PaymentTermsParam PaymentTermsParam
        {
            get
            {
                return c35cf7493fa679863a51078e6b8dd14bc;
            }
            set
            {
                if (!ReferenceEquals(c35cf7493fa679863a51078e6b8dd14bc, value))
                {
                    var previousValue = c35cf7493fa679863a51078e6b8dd14bc;
                    c35cf7493fa679863a51078e6b8dd14bc = value;
                    FixupPaymentTermsParam(previousValue, false);
                    OnNavigationPropertyChanged("PaymentTermsParam");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public AREntry AREntry
        {
            get
            {
                return ca863cb280d5dfd64193ad7e444802efe;
            }
            set
            {
                if (!ReferenceEquals(ca863cb280d5dfd64193ad7e444802efe, value))
                {
                    var previousValue = ca863cb280d5dfd64193ad7e444802efe;
                    ca863cb280d5dfd64193ad7e444802efe = value;
                    FixupAREntry(previousValue, false);
                    OnNavigationPropertyChanged("AREntry");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public Contact SendToAddress
        {
            get
            {
                return c1f397a81f9cac3fb739e78377548ffb5;
            }
            set
            {
                if (!ReferenceEquals(c1f397a81f9cac3fb739e78377548ffb5, value))
                {
                    var previousValue = c1f397a81f9cac3fb739e78377548ffb5;
                    c1f397a81f9cac3fb739e78377548ffb5 = value;
                    FixupSendToAddress(previousValue, false);
                    OnNavigationPropertyChanged("SendToAddress");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public EnumLookup Language
        {
            get
            {
                return c1ca7f9f94e7c0693978f9f940ef5c43a;
            }
            set
            {
                if (!ReferenceEquals(c1ca7f9f94e7c0693978f9f940ef5c43a, value))
                {
                    var previousValue = c1ca7f9f94e7c0693978f9f940ef5c43a;
                    c1ca7f9f94e7c0693978f9f940ef5c43a = value;
                    FixupLanguage(previousValue);
                    OnNavigationPropertyChanged("Language");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public Location Location
        {
            get
            {
                return ccabea46d111a8be532ad618a54db5b8c;
            }
            set
            {
                if (!ReferenceEquals(ccabea46d111a8be532ad618a54db5b8c, value))
                {
                    var previousValue = ccabea46d111a8be532ad618a54db5b8c;
                    ccabea46d111a8be532ad618a54db5b8c = value;
                    FixupLocation(previousValue);
                    OnNavigationPropertyChanged("Location");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public Workstation Workstation
        {
            get
            {
                return c9d12a0965703b040bce8ee6d356880c9;
            }
            set
            {
                if (!ReferenceEquals(c9d12a0965703b040bce8ee6d356880c9, value))
                {
                    var previousValue = c9d12a0965703b040bce8ee6d356880c9;
                    c9d12a0965703b040bce8ee6d356880c9 = value;
                    FixupWorkstation(previousValue, false);
                    OnNavigationPropertyChanged("Workstation");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public CashRegister CashRegister
        {
            get
            {
                return cf5b89cef341204b0e22215d45f58e7d7;
            }
            set
            {
                if (!ReferenceEquals(cf5b89cef341204b0e22215d45f58e7d7, value))
                {
                    var previousValue = cf5b89cef341204b0e22215d45f58e7d7;
                    cf5b89cef341204b0e22215d45f58e7d7 = value;
                    FixupCashRegister(previousValue, false);
                    OnNavigationPropertyChanged("CashRegister");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public Carrier Carrier
        {
            get
            {
                return c19e472244983b38f4b3baa3a1f98e423;
            }
            set
            {
                if (!ReferenceEquals(c19e472244983b38f4b3baa3a1f98e423, value))
                {
                    var previousValue = c19e472244983b38f4b3baa3a1f98e423;
                    c19e472244983b38f4b3baa3a1f98e423 = value;
                    FixupCarrier(previousValue, false);
                    OnNavigationPropertyChanged("Carrier");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public PriceList PriceList
        {
            get
            {
                return c4512650e5d272364073499653bf017e2;
            }
            set
            {
                if (!ReferenceEquals(c4512650e5d272364073499653bf017e2, value))
                {
                    var previousValue = c4512650e5d272364073499653bf017e2;
                    c4512650e5d272364073499653bf017e2 = value;
                    FixupPriceList(previousValue, false);
                    OnNavigationPropertyChanged("PriceList");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public SCReasonCode SCReasonCode
        {
            get
            {
                return c9a20a904d1c933690dbc47239438726d;
            }
            set
            {
                if (!ReferenceEquals(c9a20a904d1c933690dbc47239438726d, value))
                {
                    var previousValue = c9a20a904d1c933690dbc47239438726d;
                    c9a20a904d1c933690dbc47239438726d = value;
                    FixupSCReasonCode(previousValue, false);
                    OnNavigationPropertyChanged("SCReasonCode");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        [ObjectCollectionValidatorAttribute(typeof(SaleDistribution), Ruleset=@"Graph")]
        public TrackableCollection<SaleDistribution> SaleDistributions
        {
            get
            {
                if (ca5c8fa971a6da6e771748c530b71aed1 == null)
                {
                    ca5c8fa971a6da6e771748c530b71aed1 = new TrackableCollection<SaleDistribution>();
                    ca5c8fa971a6da6e771748c530b71aed1.CollectionChanged += FixupSaleDistributions;
                }
                return ca5c8fa971a6da6e771748c530b71aed1;
            }
            set
            {
                if (!ReferenceEquals(ca5c8fa971a6da6e771748c530b71aed1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(@"Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
    
                    if (ca5c8fa971a6da6e771748c530b71aed1 != null)
                    {
                        ca5c8fa971a6da6e771748c530b71aed1.CollectionChanged -= FixupSaleDistributions;
                    }
                    ca5c8fa971a6da6e771748c530b71aed1 = value;
                    if (ca5c8fa971a6da6e771748c530b71aed1 != null)
                    {
                        ca5c8fa971a6da6e771748c530b71aed1.CollectionChanged += FixupSaleDistributions;
                    }
                    OnNavigationPropertyChanged("SaleDistributions");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        [ObjectCollectionValidatorAttribute(typeof(SaleDeposit), Ruleset=@"Graph")]
        public TrackableCollection<SaleDeposit> SaleDeposits
        {
            get
            {
                if (c53a1d9e86d9ba5fc075ced277d60c79b == null)
                {
                    c53a1d9e86d9ba5fc075ced277d60c79b = new TrackableCollection<SaleDeposit>();
                    c53a1d9e86d9ba5fc075ced277d60c79b.CollectionChanged += FixupSaleDeposits;
                }
                return c53a1d9e86d9ba5fc075ced277d60c79b;
            }
            set
            {
                if (!ReferenceEquals(c53a1d9e86d9ba5fc075ced277d60c79b, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(@"Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
    
                    if (c53a1d9e86d9ba5fc075ced277d60c79b != null)
                    {
                        c53a1d9e86d9ba5fc075ced277d60c79b.CollectionChanged -= FixupSaleDeposits;
                    }
                    c53a1d9e86d9ba5fc075ced277d60c79b = value;
                    if (c53a1d9e86d9ba5fc075ced277d60c79b != null)
                    {
                        c53a1d9e86d9ba5fc075ced277d60c79b.CollectionChanged += FixupSaleDeposits;
                    }
                    OnNavigationPropertyChanged("SaleDeposits");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        [ObjectCollectionValidatorAttribute(typeof(OrderDeposit), Ruleset=@"Graph")]
        public TrackableCollection<OrderDeposit> OrderDeposits
        {
            get
            {
                if (ca15fe9254a1862c35ae2d7152cd3215d == null)
                {
                    ca15fe9254a1862c35ae2d7152cd3215d = new TrackableCollection<OrderDeposit>();
                    ca15fe9254a1862c35ae2d7152cd3215d.CollectionChanged += FixupOrderDeposits;
                }
                return ca15fe9254a1862c35ae2d7152cd3215d;
            }
            set
            {
                if (!ReferenceEquals(ca15fe9254a1862c35ae2d7152cd3215d, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(@"Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
    
                    if (ca15fe9254a1862c35ae2d7152cd3215d != null)
                    {
                        ca15fe9254a1862c35ae2d7152cd3215d.CollectionChanged -= FixupOrderDeposits;
                    }
                    ca15fe9254a1862c35ae2d7152cd3215d = value;
                    if (ca15fe9254a1862c35ae2d7152cd3215d != null)
                    {
                        ca15fe9254a1862c35ae2d7152cd3215d.CollectionChanged += FixupOrderDeposits;
                    }
                    OnNavigationPropertyChanged("OrderDeposits");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public NoteSet NoteSet
        {
            get
            {
                return c176ed08bfca76e76525b9885237fe10a;
            }
            set
            {
                if (!ReferenceEquals(c176ed08bfca76e76525b9885237fe10a, value))
                {
                    var previousValue = c176ed08bfca76e76525b9885237fe10a;
                    c176ed08bfca76e76525b9885237fe10a = value;
                    FixupNoteSet(previousValue, false);
                    OnNavigationPropertyChanged("NoteSet");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public Sale SourceSale
        {
            get
            {
                return c726ed125140ef114e67dd971d27ce296;
            }
            set
            {
                if (!ReferenceEquals(c726ed125140ef114e67dd971d27ce296, value))
                {
                    var previousValue = c726ed125140ef114e67dd971d27ce296;
                    c726ed125140ef114e67dd971d27ce296 = value;
                    FixupSourceSale(previousValue, false);
                    OnNavigationPropertyChanged("SourceSale");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public AccountingTransaction AccountingTransaction
        {
            get
            {
                return cc0ef21b32196d355e267c042e935a8d9;
            }
            set
            {
                if (!ReferenceEquals(cc0ef21b32196d355e267c042e935a8d9, value))
                {
                    var previousValue = cc0ef21b32196d355e267c042e935a8d9;
                    cc0ef21b32196d355e267c042e935a8d9 = value;
                    FixupAccountingTransaction(previousValue, false);
                    OnNavigationPropertyChanged("AccountingTransaction");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public Sale NextVersion
        {
            get
            {
                return c1d49c500441884ff7faa32e14860e922;
            }
            set
            {
                if (!ReferenceEquals(c1d49c500441884ff7faa32e14860e922, value))
                {
                    var previousValue = c1d49c500441884ff7faa32e14860e922;
                    c1d49c500441884ff7faa32e14860e922 = value;
                    FixupNextVersion(previousValue, false);
                    OnNavigationPropertyChanged("NextVersion");
                }
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public Sale PreviousVersion
        {
            get
            {
                return c5b1381d01e2d81a493eb512b023d7c9e;
            }
            set
            {
                if (!ReferenceEquals(c5b1381d01e2d81a493eb512b023d7c9e, value))
                {
                    var previousValue = c5b1381d01e2d81a493eb512b023d7c9e;
                    c5b1381d01e2d81a493eb512b023d7c9e = value;
                    FixupPreviousVersion(previousValue, false);
                    OnNavigationPropertyChanged("PreviousVersion");
                }
            }
        }
    
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        public ITranslatable PaymentTermDescription
        {
            get
            {
                if (c1fb98f4795bc4a67a9e7d7f61b289c82 == null)
                {
                    c1fb98f4795bc4a67a9e7d7f61b289c82 = new Translatable<Sale>(this, "PaymentTermDescription", p => p.PaymentTermDescription_0, p => p.PaymentTermDescription_1, p => p.PaymentTermDescription_2, p => p.PaymentTermDescription_3, p => p.PaymentTermDescription_4);
                }
                return c1fb98f4795bc4a67a9e7d7f61b289c82;
            }
        }

        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (kq != null)
            {
                kq(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (kq != null)
            {
                kq(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        private event PropertyChangedEventHandler _propertyChanged
        {
            add
            {
                kq += value;
            }
            remove
            {
                kq -= value;
            }
        }
    
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverageAttribute]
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
    }
}
