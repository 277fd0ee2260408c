#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Poco;
    
    
    /// <summary>
    /// There are no comments for Sale in the schema.
    /// </summary>
    public partial class Sale: IObjectWithChangeTracker, IAccountingTransaction
    {
        #region Primitive Properties

        /// <summary>
        /// There are no comments for AuthorizedBy in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleAuthorizedByLength_")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string AuthorizedBy
        {
            get { return c06e3206fd6c8662d269aa23dbc678552; }
            set
            {
                if (c06e3206fd6c8662d269aa23dbc678552 != value)
                {
                    c06e3206fd6c8662d269aa23dbc678552 = value;
                    OnPropertyChanged("AuthorizedBy");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for CarrierId in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? CarrierId
        {
            get { return c2c26d782624c7d590f540f9d929d5fbd; }
            set
            {
                Guid? guid = c2c26d782624c7d590f540f9d929d5fbd;
                Guid? valueGuid = value;
                if (((guid.HasValue == valueGuid.HasValue) ? ((guid.HasValue && (guid.GetValueOrDefault() != valueGuid.GetValueOrDefault())) ? 1 : 0) : 1) != 0)
                {
                    this.ChangeTracker.RecordOriginalValue("CarrierId", c2c26d782624c7d590f540f9d929d5fbd);
                    if (!this.IsDeserializing)
                    {
                        if (this.Carrier != null)
                        {
                            Guid guidValid = this.Carrier.Id;
                            if ((valueGuid == null) || (guidValid != valueGuid.GetValueOrDefault()))
                            {
                                this.Carrier = null;
                            }
                        }
                    }
                    c2c26d782624c7d590f540f9d929d5fbd = value;
                    OnPropertyChanged("CarrierId");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for Deposit in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleDepositOutOfRange", Tag = "")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public decimal? Deposit
        {
            get { return c06dda7f3e36fc22e4f3b3a698608ada8; }
            set
            {
                if (c06dda7f3e36fc22e4f3b3a698608ada8 != value)
                {
                    c06dda7f3e36fc22e4f3b3a698608ada8 = value;
                    OnPropertyChanged("Deposit");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for DepositReceived in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDepositReceivedOutOfRange", Tag = "")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public decimal? DepositReceived
        {
            get { return c1eb980c6679f93ede79122387d72abd8; }
            set
            {
                if (c1eb980c6679f93ede79122387d72abd8 != value)
                {
                    c1eb980c6679f93ede79122387d72abd8 = value;
                    OnPropertyChanged("DepositReceived");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for PriceListId in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? PriceListId
        {
            get { return c7e55748ca09d45f23a01e3298251659d; }
            set
            {
                Guid? guid = c7e55748ca09d45f23a01e3298251659d;
                Guid? valueGuid = value;
                if (((guid.HasValue == valueGuid.HasValue) ? ((guid.HasValue && (guid.GetValueOrDefault() != valueGuid.GetValueOrDefault())) ? 1 : 0) : 1) != 0)
                {
                    this.ChangeTracker.RecordOriginalValue("PriceListId", c7e55748ca09d45f23a01e3298251659d);
                    if (!this.IsDeserializing)
                    {
                        if (this.PriceList != null)
                        {
                            Guid guidValid = this.PriceList.Id;
                            if ((valueGuid == null) || (guidValid != valueGuid.GetValueOrDefault()))
                            {
                                this.PriceList = null;
                            }
                        }
                    }
                    c7e55748ca09d45f23a01e3298251659d = value;
                    OnPropertyChanged("PriceListId");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IsOrderForDelivery in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsOrderForDelivery
        {
            get { return c5e18552d9e9bb5f6461b2caf69376c5b; }
            set
            {
                if (c5e18552d9e9bb5f6461b2caf69376c5b != value)
                {
                    c5e18552d9e9bb5f6461b2caf69376c5b = value;
                    OnPropertyChanged("IsOrderForDelivery");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for PriceLevel in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public int? PriceLevel
        {
            get { return c98a132b7f7d5678c15197687ebfa749b; }
            set
            {
                if (c98a132b7f7d5678c15197687ebfa749b != value)
                {
                    c98a132b7f7d5678c15197687ebfa749b = value;
                    OnPropertyChanged("PriceLevel");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for FollowupDate in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public DateTime? FollowupDate
        {
            get { return cc0b0f8dbcae01d36b1310de6b4085d9f; }
            set
            {
                if (cc0b0f8dbcae01d36b1310de6b4085d9f != value)
                {
                    cc0b0f8dbcae01d36b1310de6b4085d9f = value;
                    OnPropertyChanged("FollowupDate");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for CancelQuotationReason in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? CancelQuotationReason
        {
            get { return cf54948c702b4752f2dd41a76d2cc8495; }
            set
            {
                Guid? guid = cf54948c702b4752f2dd41a76d2cc8495;
                Guid? valueGuid = value;
                if (((guid.HasValue == valueGuid.HasValue) ? ((guid.HasValue && (guid.GetValueOrDefault() != valueGuid.GetValueOrDefault())) ? 1 : 0) : 1) != 0)
                {
                    this.ChangeTracker.RecordOriginalValue("CancelQuotationReason", cf54948c702b4752f2dd41a76d2cc8495);
                    if (!this.IsDeserializing)
                    {
                        if (this.SCReasonCode != null)
                        {
                            Guid guidValid = this.SCReasonCode.Id;
                            if ((valueGuid == null) || (guidValid != valueGuid.GetValueOrDefault()))
                            {
                                this.SCReasonCode = null;
                            }
                        }
                    }
                    cf54948c702b4752f2dd41a76d2cc8495 = value;
                    OnPropertyChanged("CancelQuotationReason");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for HeaderMemoLineStart in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public int? HeaderMemoLineStart
        {
            get { return c5f21fa6c7b386f3d864078a0e01e6731; }
            set
            {
                if (c5f21fa6c7b386f3d864078a0e01e6731 != value)
                {
                    c5f21fa6c7b386f3d864078a0e01e6731 = value;
                    OnPropertyChanged("HeaderMemoLineStart");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for HeaderMemoLineEnd in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public int? HeaderMemoLineEnd
        {
            get { return c243e640ede5fc480ad7d780faa349cc8; }
            set
            {
                if (c243e640ede5fc480ad7d780faa349cc8 != value)
                {
                    c243e640ede5fc480ad7d780faa349cc8 = value;
                    OnPropertyChanged("HeaderMemoLineEnd");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for FooterMemoLineStart in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public int? FooterMemoLineStart
        {
            get { return c82f35d272bcfb5365813ad2213411d35; }
            set
            {
                if (c82f35d272bcfb5365813ad2213411d35 != value)
                {
                    c82f35d272bcfb5365813ad2213411d35 = value;
                    OnPropertyChanged("FooterMemoLineStart");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for FooterMemoLineEnd in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public int? FooterMemoLineEnd
        {
            get { return ccf04470b03f531f3e6a012a0c2188ad2; }
            set
            {
                if (ccf04470b03f531f3e6a012a0c2188ad2 != value)
                {
                    ccf04470b03f531f3e6a012a0c2188ad2 = value;
                    OnPropertyChanged("FooterMemoLineEnd");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for DistributionType in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleDistributionTypeLength_")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string DistributionType
        {
            get { return c27ceebd89a50a3d52004b5352dfc2b9c; }
            set
            {
                if (c27ceebd89a50a3d52004b5352dfc2b9c != value)
                {
                    c27ceebd89a50a3d52004b5352dfc2b9c = value;
                    OnPropertyChanged("DistributionType");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IsArchived in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsArchived
        {
            get { return c0f4b24f04077cb1638b167feac452f88; }
            set
            {
                if (c0f4b24f04077cb1638b167feac452f88 != value)
                {
                    c0f4b24f04077cb1638b167feac452f88 = value;
                    OnPropertyChanged("IsArchived");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for BalanceToBeInvoiced in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleBalanceToBeInvoicedOutOfRange", Tag = "")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public decimal? BalanceToBeInvoiced
        {
            get { return ce8a8ec19f7b7b38a8752778c5ec75f47; }
            set
            {
                if (ce8a8ec19f7b7b38a8752778c5ec75f47 != value)
                {
                    ce8a8ec19f7b7b38a8752778c5ec75f47 = value;
                    OnPropertyChanged("BalanceToBeInvoiced");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for IsBOReceived in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsBOReceived
        {
            get { return cc9bb5ec33ac6b31edd4204cbe97f7164; }
            set
            {
                if (cc9bb5ec33ac6b31edd4204cbe97f7164 != value)
                {
                    cc9bb5ec33ac6b31edd4204cbe97f7164 = value;
                    OnPropertyChanged("IsBOReceived");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for MustEditInLegacy in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool MustEditInLegacy
        {
            get { return cee41171524fdfb316aac5b824d4e3453; }
            set
            {
                if (cee41171524fdfb316aac5b824d4e3453 != value)
                {
                    cee41171524fdfb316aac5b824d4e3453 = value;
                    OnPropertyChanged("MustEditInLegacy");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for NoteSetId in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? NoteSetId
        {
            get { return ca5c5bc4f8511bfb1911bc247e834f4ad; }
            set
            {
                Guid? guid = ca5c5bc4f8511bfb1911bc247e834f4ad;
                Guid? valueGuid = value;
                if (((guid.HasValue == valueGuid.HasValue) ? ((guid.HasValue && (guid.GetValueOrDefault() != valueGuid.GetValueOrDefault())) ? 1 : 0) : 1) != 0)
                {
                    this.ChangeTracker.RecordOriginalValue("NoteSetId", ca5c5bc4f8511bfb1911bc247e834f4ad);
                    if (!this.IsDeserializing)
                    {
                        if (this.NoteSet != null)
                        {
                            Guid guidValid = this.NoteSet.Id;
                            if ((valueGuid == null) || (guidValid != valueGuid.GetValueOrDefault()))
                            {
                                this.NoteSet = null;
                            }
                        }
                    }
                    ca5c5bc4f8511bfb1911bc247e834f4ad = value;
                    OnPropertyChanged("NoteSetId");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for ShippingTotal in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleShippingTotalOutOfRange", Tag = "")]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public decimal ShippingTotal
        {
            get { return c5935491db2f0086fabf0282bc9e8ba37; }
            set
            {
                if (c5935491db2f0086fabf0282bc9e8ba37 != value)
                {
                    c5935491db2f0086fabf0282bc9e8ba37 = value;
                    OnPropertyChanged("ShippingTotal");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for DepositAmount in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleDepositAmountOutOfRange", Tag = "")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public decimal? DepositAmount
        {
            get { return c762abc077dfef1a4ed1323de02b1033a; }
            set
            {
                if (c762abc077dfef1a4ed1323de02b1033a != value)
                {
                    c762abc077dfef1a4ed1323de02b1033a = value;
                    OnPropertyChanged("DepositAmount");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for SourceSaleId in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid? SourceSaleId
        {
            get { return c5039f567a9734d3a16e64e94010d441f; }
            set
            {
                Guid? guid = c5039f567a9734d3a16e64e94010d441f;
                Guid? valueGuid = value;
                if (((guid.HasValue == valueGuid.HasValue) ? ((guid.HasValue && (guid.GetValueOrDefault() != valueGuid.GetValueOrDefault())) ? 1 : 0) : 1) != 0)
                {
                    this.ChangeTracker.RecordOriginalValue("SourceSaleId", c5039f567a9734d3a16e64e94010d441f);
                    if (!this.IsDeserializing)
                    {
                        if (this.SourceSale != null)
                        {
                            Guid guidValid = this.SourceSale.Id;
                            if ((valueGuid == null) || (guidValid != valueGuid.GetValueOrDefault()))
                            {
                                this.SourceSale = null;
                            }
                        }
                    }
                    c5039f567a9734d3a16e64e94010d441f = value;
                    OnPropertyChanged("SourceSaleId");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for SourceSaleType in the schema.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleSourceSaleTypeLength_")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SourceSaleType
        {
            get { return cb88542b4e68a36c7ba5b276d73b15231; }
            set
            {
                if (cb88542b4e68a36c7ba5b276d73b15231 != value)
                {
                    cb88542b4e68a36c7ba5b276d73b15231 = value;
                    OnPropertyChanged("SourceSaleType");
                }
            }
        }


        #endregion
    }
}
#pragma warning restore 1591
