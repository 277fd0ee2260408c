using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class Sale : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction
    {
        #region Primitive Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSalePaymentTermNumberLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String PaymentTermNumber
        {
            get { return c6f294854cd81ca56c7f0639ff4087525; }
            set
            {
                if (c6f294854cd81ca56c7f0639ff4087525 != value)
                {
                    c6f294854cd81ca56c7f0639ff4087525 = value;
                    OnPropertyChanged("PaymentTermNumber");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? PaymentTermsParamId
        {
            get { return c28672b3e23fd9a824bb26b0a88323187; }
            set
            {
                if (c28672b3e23fd9a824bb26b0a88323187 != value)
                {
                    ChangeTracker.RecordOriginalValue("PaymentTermsParamId", c28672b3e23fd9a824bb26b0a88323187);
                    if (!IsDeserializing)
                    {
                        if (PaymentTermsParam != null && PaymentTermsParam.Id != value)
                        {
                            PaymentTermsParam = null;
                        }
                    }
                    c28672b3e23fd9a824bb26b0a88323187 = value;
                    OnPropertyChanged("PaymentTermsParamId");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? AREntryId
        {
            get { return c86477d1816a7b16d54ac71088dd92bb8; }
            set
            {
                if (c86477d1816a7b16d54ac71088dd92bb8 != value)
                {
                    ChangeTracker.RecordOriginalValue("AREntryId", c86477d1816a7b16d54ac71088dd92bb8);
                    if (!IsDeserializing)
                    {
                        if (AREntry != null && AREntry.Id != value)
                        {
                            AREntry = null;
                        }
                    }
                    c86477d1816a7b16d54ac71088dd92bb8 = value;
                    OnPropertyChanged("AREntryId");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? SendToAddressId
        {
            get { return cab083212249471253f9a9ec85e48784b; }
            set
            {
                if (cab083212249471253f9a9ec85e48784b != value)
                {
                    ChangeTracker.RecordOriginalValue("SendToAddressId", cab083212249471253f9a9ec85e48784b);
                    if (!IsDeserializing)
                    {
                        if (SendToAddress != null && SendToAddress.Id != value)
                        {
                            SendToAddress = null;
                        }
                    }
                    cab083212249471253f9a9ec85e48784b = value;
                    OnPropertyChanged("SendToAddressId");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Boolean IsActive
        {
            get { return c182ce80b544ac5fe34e908ba218a98f2; }
            set
            {
                if (c182ce80b544ac5fe34e908ba218a98f2 != value)
                {
                    c182ce80b544ac5fe34e908ba218a98f2 = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Boolean IsFromMigration
        {
            get { return ca069d37e68134bb90e72f07a33529316; }
            set
            {
                if (ca069d37e68134bb90e72f07a33529316 != value)
                {
                    ca069d37e68134bb90e72f07a33529316 = value;
                    OnPropertyChanged("IsFromMigration");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleLanguageIdLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleLanguageIdLength_")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String LanguageId
        {
            get { return c0f4dc404dffd68fc619a8d215658262c; }
            set
            {
                if (c0f4dc404dffd68fc619a8d215658262c != value)
                {
                    ChangeTracker.RecordOriginalValue("LanguageId", c0f4dc404dffd68fc619a8d215658262c);
                    if (!IsDeserializing)
                    {
                        if (Language != null && Language.EnumId != value)
                        {
                            Language = null;
                        }
                    }
                    c0f4dc404dffd68fc619a8d215658262c = value;
                    OnPropertyChanged("LanguageId");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid LocationId
        {
            get { return ced0e41c4a41df085dafaca0a38cf7cfe; }
            set
            {
                if (ced0e41c4a41df085dafaca0a38cf7cfe != value)
                {
                    ChangeTracker.RecordOriginalValue("LocationId", ced0e41c4a41df085dafaca0a38cf7cfe);
                    if (!IsDeserializing)
                    {
                        if (Location != null && Location.Id != value)
                        {
                            Location = null;
                        }
                    }
                    ced0e41c4a41df085dafaca0a38cf7cfe = value;
                    OnPropertyChanged("LocationId");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleOrderTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleOrderTypeLength_")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String OrderType
        {
            get { return c3d7f34e23562c6467747b23b4818170a; }
            set
            {
                if (c3d7f34e23562c6467747b23b4818170a != value)
                {
                    c3d7f34e23562c6467747b23b4818170a = value;
                    OnPropertyChanged("OrderType");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleOrderProgressLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleOrderProgressLength_")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String OrderProgress
        {
            get { return c1ed0910048a65cff124b4b920dd2077c; }
            set
            {
                if (c1ed0910048a65cff124b4b920dd2077c != value)
                {
                    c1ed0910048a65cff124b4b920dd2077c = value;
                    OnPropertyChanged("OrderProgress");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleOrderStatusLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleOrderStatusLength_")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String OrderStatus
        {
            get { return caf39fdfeb775b4090183ce2c25a03743; }
            set
            {
                if (caf39fdfeb775b4090183ce2c25a03743 != value)
                {
                    caf39fdfeb775b4090183ce2c25a03743 = value;
                    OnPropertyChanged("OrderStatus");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? WorkstationId
        {
            get { return c695d043f2f0256d5ec63694eb3079515; }
            set
            {
                if (c695d043f2f0256d5ec63694eb3079515 != value)
                {
                    ChangeTracker.RecordOriginalValue("WorkstationId", c695d043f2f0256d5ec63694eb3079515);
                    if (!IsDeserializing)
                    {
                        if (Workstation != null && Workstation.Id != value)
                        {
                            Workstation = null;
                        }
                    }
                    c695d043f2f0256d5ec63694eb3079515 = value;
                    OnPropertyChanged("WorkstationId");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleOrderInvoiceNumberLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String OrderInvoiceNumber
        {
            get { return c10fa302ce33c7bbbad80639a55a6f602; }
            set
            {
                if (c10fa302ce33c7bbbad80639a55a6f602 != value)
                {
                    c10fa302ce33c7bbbad80639a55a6f602 = value;
                    OnPropertyChanged("OrderInvoiceNumber");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleSalesRepFirstNameLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String SalesRepFirstName
        {
            get { return cd24773ca524efc89314ea9cc3b1661b5; }
            set
            {
                if (cd24773ca524efc89314ea9cc3b1661b5 != value)
                {
                    cd24773ca524efc89314ea9cc3b1661b5 = value;
                    OnPropertyChanged("SalesRepFirstName");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleSalesRepNameLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String SalesRepName
        {
            get { return c48b500a381b08891281547116e431290; }
            set
            {
                if (c48b500a381b08891281547116e431290 != value)
                {
                    c48b500a381b08891281547116e431290 = value;
                    OnPropertyChanged("SalesRepName");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleSourceSaleNumberLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String SourceSaleNumber
        {
            get { return c1dedfa60efdfe5c21826c47881a09d08; }
            set
            {
                if (c1dedfa60efdfe5c21826c47881a09d08 != value)
                {
                    c1dedfa60efdfe5c21826c47881a09d08 = value;
                    OnPropertyChanged("SourceSaleNumber");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public DateTime? CreatedOn
        {
            get { return c0784e5d31220fb8b2d0cb7f7589a9545; }
            set
            {
                if (c0784e5d31220fb8b2d0cb7f7589a9545 != value)
                {
                    c0784e5d31220fb8b2d0cb7f7589a9545 = value;
                    OnPropertyChanged("CreatedOn");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 23, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleNumberSortedLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String NumberSorted
        {
            get { return cc7f05dc45ff9b688910bf51679da14c9; }
            private set
            {
                if (cc7f05dc45ff9b688910bf51679da14c9 != value)
                {
                    cc7f05dc45ff9b688910bf51679da14c9 = value;
                    OnPropertyChanged("NumberSorted");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? CashRegisterId
        {
            get { return c64d3fb5fdfb7bb7d732b9ebb10864881; }
            set
            {
                if (c64d3fb5fdfb7bb7d732b9ebb10864881 != value)
                {
                    ChangeTracker.RecordOriginalValue("CashRegisterId", c64d3fb5fdfb7bb7d732b9ebb10864881);
                    if (!IsDeserializing)
                    {
                        if (CashRegister != null && CashRegister.Id != value)
                        {
                            CashRegister = null;
                        }
                    }
                    c64d3fb5fdfb7bb7d732b9ebb10864881 = value;
                    OnPropertyChanged("CashRegisterId");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String FooterMemo
        {
            get { return cc3fb65be466ae3cd62170856e137e8a5; }
            set
            {
                if (cc3fb65be466ae3cd62170856e137e8a5 != value)
                {
                    cc3fb65be466ae3cd62170856e137e8a5 = value;
                    OnPropertyChanged("FooterMemo");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String HeaderMemo
        {
            get { return cab1706727420b008899d4c73d12ac6ce; }
            set
            {
                if (cab1706727420b008899d4c73d12ac6ce != value)
                {
                    cab1706727420b008899d4c73d12ac6ce = value;
                    OnPropertyChanged("HeaderMemo");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSaleCreditAuthorizationNumberLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String CreditAuthorizationNumber
        {
            get { return c491bd6b36412c35ec75d61079cf0ac56; }
            set
            {
                if (c491bd6b36412c35ec75d61079cf0ac56 != value)
                {
                    c491bd6b36412c35ec75d61079cf0ac56 = value;
                    OnPropertyChanged("CreditAuthorizationNumber");
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSalePurchaserNameLength_")]
        [IgnoreNullsAttribute()]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public String PurchaserName
        {
            get { return cb562fbeea46fbc1254810cd4d6004f35; }
            set
            {
                if (cb562fbeea46fbc1254810cd4d6004f35 != value)
                {
                    cb562fbeea46fbc1254810cd4d6004f35 = value;
                    OnPropertyChanged("PurchaserName");
                }
            }
        }
    
        #endregion
    }
}
