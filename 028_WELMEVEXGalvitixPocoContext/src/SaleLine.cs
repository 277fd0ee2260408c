using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Runtime.Serialization;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext
{
    #region "POCO ADAPTER" 

    [KnownType(typeof(Location))]
    [KnownType(typeof(ProductOtherQuantity))]
    [KnownType(typeof(Unit))]
    [KnownType(typeof(SalesRep))]
    [KnownType(typeof(SaleAmountTaxLine))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(SaleLineSerialNumber))]
    [KnownType(typeof(SCReasonCode))]
    [KnownType(typeof(DeliveryCode))]
    [KnownType(typeof(Fee))]
    [KnownType(typeof(SaleLine))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(Sale))]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(Contact))]
    [HasSelfValidation]
    [MultiLanguage("Description")]
    [MultiLanguage("ProductMemo")]
    public partial class SaleLine: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private List<SerialNumber> usedSerialNumbers;
        private PocoMetadata metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid id;
        private long timeStamp;
        private Guid saleId;
        private int sequence;
        private Decimal? baseCurrencySubTotal;
        private Decimal? baseCurrencyTotal;
        private string description0;
        private string description1;
        private string description2;
        private string description3;
        private string description4;
        private bool isPriceTaxIncluded;
        private bool isShipping;
        private bool isPrintable;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public SaleLine()
        {
            id = Guid.NewGuid();
            MethodInfo onConstruct = GetType().GetMethod("OnConstruct", BindingFlags.Instance | BindingFlags.Public);
            if (onConstruct != null)
            {
                onConstruct.Invoke(this, null);
            }
        }

        public SysEnumPair DisplayDiscountType
        {
            get { return SysEnumBase<SaleDiscountType>.Items.FirstOrDefault(MatchesDiscountType); }
        }

        public SysEnumPair DisplayLineSource
        {
            get { return SysEnumBase<LineSourceType>.Items.FirstOrDefault(MatchesLineSource); }
        }

        public SysEnumPair DisplayPriceDecimalPlace
        {
            get { return SysEnumBase<DecimalPlaceType>.Items.FirstOrDefault(MatchesPriceDecimalPlace); }
        }

        #region Validations

        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            #region PriceBeforeDiscount
            if (PriceBeforeDiscount == null || DiscountValue == null)
            {
                return;
            }

            if (DiscountValue < 0.0m || DiscountValue > PriceBeforeDiscount)
            {
                validationResults.AddNewResult(
                    Resources.ErrorSaleLineDiscountValueOutOfRange,
                    this,
                    vm => vm.PriceBeforeDiscount);
            }            
            #endregion
        }
        #endregion

        [DetachProperty]
        [DataMember(EmitDefaultValue = false, Name = "UsedSerialNumbers")]
        public List<SerialNumber> UsedSerialNumbers
        {
            get { return usedSerialNumbers; }
            set { usedSerialNumbers = value; }
        }

        #region Poco arranged methods

        public void OnConstruct()
        {
            IsPrintable = true;
        }

        #endregion

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return metadata; }
            set { metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The key of a tracked object can only be changed while the object is being added.");
                        }
                    }
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return timeStamp; }
            set
            {
                if (timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
                    timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public Guid SaleId
        {
            get { return saleId; }
            set
            {
                if (saleId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleId", saleId);
                    if (!IsDeserializing)
                    {
                        if (Sale != null && Sale.Id != value)
                        {
                            Sale = null;
                        }
                    }
                    saleId = value;
                    OnPropertyChanged("SaleId");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int Sequence
        {
            get { return sequence; }
            set
            {
                if (sequence != value)
                {
                    sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }

        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineBaseCurrencySubTotalOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        public Decimal? BaseCurrencySubTotal
        {
            get { return baseCurrencySubTotal; }
            set
            {
                if (baseCurrencySubTotal != value)
                {
                    baseCurrencySubTotal = value;
                    OnPropertyChanged("BaseCurrencySubTotal");
                }
            }
        }

        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineBaseCurrencyTotalOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Decimal? BaseCurrencyTotal
        {
            get { return baseCurrencyTotal; }
            set
            {
                if (baseCurrencyTotal != value)
                {
                    baseCurrencyTotal = value;
                    OnPropertyChanged("BaseCurrencyTotal");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public string Description_0
        {
            get { return description0; }
            set
            {
                if (description0 != value)
                {
                    description0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public string Description_1
        {
            get { return description1; }
            set
            {
                if (description1 != value)
                {
                    description1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public string Description_2
        {
            get { return description2; }
            set
            {
                if (description2 != value)
                {
                    description2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Description_3
        {
            get { return description3; }
            set
            {
                if (description3 != value)
                {
                    description3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Description_4
        {
            get { return description4; }
            set
            {
                if (description4 != value)
                {
                    description4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsPriceTaxIncluded
        {
            get { return isPriceTaxIncluded; }
            set
            {
                if (isPriceTaxIncluded != value)
                {
                    isPriceTaxIncluded = value;
                    OnPropertyChanged("IsPriceTaxIncluded");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsShipping
        {
            get { return isShipping; }
            set
            {
                if (isShipping != value)
                {
                    isShipping = value;
                    OnPropertyChanged("IsShipping");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsPrintable
        {
            get { return isPrintable; }
            set
            {
                if (isPrintable != value)
                {
                    isPrintable = value;
                    OnPropertyChanged("IsPrintable");
                }
            }
        }
    }
    #endregion

}
