using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Common.Utils;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class SaleLine : IObjectWithChangeTracker, IPoco
    {

        #region Primitive Properties


        /// <summary>
        /// Gets or sets the percentage discount.
        /// </summary>
        /// <value>
        /// The percentage discount.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLinePercentageDiscountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? PercentageDiscount
        {
            get { return c17d54b2a7de0d1860f15509d5b1b584f; }
            set
            {
                if (c17d54b2a7de0d1860f15509d5b1b584f != value)
                {
                    c17d54b2a7de0d1860f15509d5b1b584f = value;
                    OnPropertyChanged("PercentageDiscount");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        /// <value>
        /// The price.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLinePriceOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? Price
        {
            get { return cd2856559999e027a0094d1aa030b5d17; }
            set
            {
                if (cd2856559999e027a0094d1aa030b5d17 != value)
                {
                    cd2856559999e027a0094d1aa030b5d17 = value;
                    OnPropertyChanged("Price");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the price before discount.
        /// </summary>
        /// <value>
        /// The price before discount.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLinePriceBeforeDiscountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? PriceBeforeDiscount
        {
            get { return c2d325c44fef99cdd7589fd4c3b16011f; }
            set
            {
                if (c2d325c44fef99cdd7589fd4c3b16011f != value)
                {
                    c2d325c44fef99cdd7589fd4c3b16011f = value;
                    OnPropertyChanged("PriceBeforeDiscount");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the product number.
        /// </summary>
        /// <value>
        /// The product number.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineProductNumberLength_", MessageTemplateResourceType = typeof(Resources)), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ProductNumber
        {
            get { return c0ed329d67741cda0b7ff2dd5d973338f; }
            set
            {
                if (c0ed329d67741cda0b7ff2dd5d973338f != value)
                {
                    c0ed329d67741cda0b7ff2dd5d973338f = value;
                    OnPropertyChanged("ProductNumber");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the quantity charged.
        /// </summary>
        /// <value>
        /// The quantity charged.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? QuantityCharged
        {
            get { return c7c103def3de3bac61ad1a40228fe5217; }
            set
            {
                if (c7c103def3de3bac61ad1a40228fe5217 != value)
                {
                    c7c103def3de3bac61ad1a40228fe5217 = value;
                    OnPropertyChanged("QuantityCharged");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the quantity ordered.
        /// </summary>
        /// <value>
        /// The quantity ordered.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? QuantityOrdered
        {
            get { return c8a18990678d2bbf23769157f511027a5; }
            set
            {
                if (c8a18990678d2bbf23769157f511027a5 != value)
                {
                    c8a18990678d2bbf23769157f511027a5 = value;
                    OnPropertyChanged("QuantityOrdered");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the sub total.
        /// </summary>
        /// <value>
        /// The sub total.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineSubTotalOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? SubTotal
        {
            get { return c2bd9ec24332d8d673e8400f652341070; }
            set
            {
                if (c2bd9ec24332d8d673e8400f652341070 != value)
                {
                    c2bd9ec24332d8d673e8400f652341070 = value;
                    OnPropertyChanged("SubTotal");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineTotalOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? Total
        {
            get { return c43ab32c1de311fc52e1c88bdd879c9bb; }
            set
            {
                if (c43ab32c1de311fc52e1c88bdd879c9bb != value)
                {
                    c43ab32c1de311fc52e1c88bdd879c9bb = value;
                    OnPropertyChanged("Total");
                }
            }
        }


        /// <summary>
        /// Gets or sets hierarchy depth level of the specified data object.
        /// </summary>
        /// <value>
        /// The tree level.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int TreeLevel
        {
            get { return cf3615c0565bba8e19b33f1578fa714cd; }
            set
            {
                if (cf3615c0565bba8e19b33f1578fa714cd != value)
                {
                    cf3615c0565bba8e19b33f1578fa714cd = value;
                    OnPropertyChanged("TreeLevel");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the sales rep id.
        /// </summary>
        /// <value>
        /// The sales rep id.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? SalesRepId
        {
            get { return c2a151bcced7d8e7e7f9bbdbafa2c8851; }
            set
            {
                if(c2a151bcced7d8e7e7f9bbdbafa2c8851 != value)
                {
                    ChangeTracker.RecordOriginalValue("SalesRepId", c2a151bcced7d8e7e7f9bbdbafa2c8851);
                    if (!IsDeserializing)
                    {
                        if (SalesRep != null && SalesRep.Id != value)
                        {
                            SalesRep = null;
                        }
                    }
                    c2a151bcced7d8e7e7f9bbdbafa2c8851 = value;
                    OnPropertyChanged("SalesRepId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the product id.
        /// </summary>
        /// <value>
        /// The product id.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? ProductId
        {
            get { return cd8d2094c4c2be2698644b39b9ef78580; }
            set
            {
                if(cd8d2094c4c2be2698644b39b9ef78580 != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductId", cd8d2094c4c2be2698644b39b9ef78580);
                    if (!IsDeserializing)
                    {
                        if (Product != null && Product.Id != value)
                        {
                            Product = null;
                        }
                    }
                    cd8d2094c4c2be2698644b39b9ef78580 = value;
                    OnPropertyChanged("ProductId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the order line id.
        /// </summary>
        /// <value>
        /// The order line id.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? OrderLineId
        {
            get { return c7a3864990043fff10be90490215e9eec; }
            set
            {
                if(c7a3864990043fff10be90490215e9eec != value)
                {
                    ChangeTracker.RecordOriginalValue("OrderLineId", c7a3864990043fff10be90490215e9eec);
                    if (!IsDeserializing)
                    {
                        if (OrderLine != null && OrderLine.Id != value)
                        {
                            OrderLine = null;
                        }
                    }
                    c7a3864990043fff10be90490215e9eec = value;
                    OnPropertyChanged("OrderLineId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the bill to address id.
        /// </summary>
        /// <value>
        /// The bill to address id.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? BillToAddressId
        {
            get { return c36941a97b2b3da6a4af4a44d19c2315a; }
            set
            {
                if(c36941a97b2b3da6a4af4a44d19c2315a != value)
                {
                    ChangeTracker.RecordOriginalValue("BillToAddressId", c36941a97b2b3da6a4af4a44d19c2315a);
                    if (!IsDeserializing)
                    {
                        if (BillToAddress != null && BillToAddress.Id != value)
                        {
                            BillToAddress = null;
                        }
                    }
                    c36941a97b2b3da6a4af4a44d19c2315a = value;
                    OnPropertyChanged("BillToAddressId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the product category id.
        /// </summary>
        /// <value>
        /// The product category id.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? ProductCategoryId
        {
            get { return cda0fcf30d44f20e845d91f37e5f3da53; }
            set
            {
                if(cda0fcf30d44f20e845d91f37e5f3da53 != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductCategoryId", cda0fcf30d44f20e845d91f37e5f3da53);
                    if (!IsDeserializing)
                    {
                        if (ProductCategory != null && ProductCategory.Id != value)
                        {
                            ProductCategory = null;
                        }
                    }
                    cda0fcf30d44f20e845d91f37e5f3da53 = value;
                    OnPropertyChanged("ProductCategoryId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the activity id.
        /// </summary>
        /// <value>
        /// The activity id.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset="Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid ActivityId
        {
            get { return c779854ed858666ce7e64c85a73a737dc; }
            set
            {
                if(c779854ed858666ce7e64c85a73a737dc != value)
                {
                    ChangeTracker.RecordOriginalValue("ActivityId", c779854ed858666ce7e64c85a73a737dc);
                    if (!IsDeserializing)
                    {
                        if (Activity != null && Activity.Id != value)
                        {
                            Activity = null;
                        }
                    }
                    c779854ed858666ce7e64c85a73a737dc = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the discount type.
        /// </summary>
        /// <value>
        /// The discount type.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineDiscountTypeLength_", MessageTemplateResourceType = typeof(Resources)), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string DiscountType
        {
            get { return c3b14577264281ad69741b37de5dc6945; }
            set
            {
                if (c3b14577264281ad69741b37de5dc6945 != value)
                {
                    c3b14577264281ad69741b37de5dc6945 = value;
                    OnPropertyChanged("DiscountType");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the discount value.
        /// </summary>
        /// <value>
        /// The discount value.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? DiscountValue
        {
            get { return c9ee8abaa498cad02ee19f2d3fc447484; }
            set
            {
                if (c9ee8abaa498cad02ee19f2d3fc447484 != value)
                {
                    c9ee8abaa498cad02ee19f2d3fc447484 = value;
                    OnPropertyChanged("DiscountValue");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance is archived.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is archived; otherwise, <c>false</c>.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        /// Gets or sets the original price.
        /// </summary>
        /// <value>
        /// The original price.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineOrignalPriceOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? OriginalPrice
        {
            get { return c6c8d4fec8af34e296620a4545264548a; }
            set
            {
                if (c6c8d4fec8af34e296620a4545264548a != value)
                {
                    c6c8d4fec8af34e296620a4545264548a = value;
                    OnPropertyChanged("OriginalPrice");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the tax effective rate.
        /// </summary>
        /// <value>
        /// The tax effective rate.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999.99", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineTaxEffectiveRateOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? TaxEffectiveRate
        {
            get { return cbe5bb58f52c0220324dc4ab98ef9fad5; }
            set
            {
                if (cbe5bb58f52c0220324dc4ab98ef9fad5 != value)
                {
                    cbe5bb58f52c0220324dc4ab98ef9fad5 = value;
                    OnPropertyChanged("TaxEffectiveRate");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance is reversal.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is reversal; otherwise, <c>false</c>.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsReversal
        {
            get { return cdaf2a4681aac2206cd356c3a8f10f99b; }
            set
            {
                if (cdaf2a4681aac2206cd356c3a8f10f99b != value)
                {
                    cdaf2a4681aac2206cd356c3a8f10f99b = value;
                    OnPropertyChanged("IsReversal");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether this instance is quantity.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is quantity; otherwise, <c>false</c>.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsQuantity
        {
            get { return c1dea0ecfa4ffd7405ce49ac01e9b9958; }
            set
            {
                if (c1dea0ecfa4ffd7405ce49ac01e9b9958 != value)
                {
                    c1dea0ecfa4ffd7405ce49ac01e9b9958 = value;
                    OnPropertyChanged("IsQuantity");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the line source.
        /// </summary>
        /// <value>
        /// The line source.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineLineSourceLength_", MessageTemplateResourceType = typeof(Resources)), IgnoreNulls()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string LineSource
        {
            get { return c5ac0821b9b9d15c1cbd838d88d12b027; }
            set
            {
                if (c5ac0821b9b9d15c1cbd838d88d12b027 != value)
                {
                    c5ac0821b9b9d15c1cbd838d88d12b027 = value;
                    OnPropertyChanged("LineSource");
                }
            }
        }

        #endregion

    }
}
