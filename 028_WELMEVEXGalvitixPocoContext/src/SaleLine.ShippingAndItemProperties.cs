using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace WELMEVEX.Galvitix.PocoContext
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
	[DataContract(IsReference = true)]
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
    [MultiLanguageAttribute("Description")]
    [MultiLanguageAttribute("ProductMemo")]
    [HasSelfValidation]
    public partial class SaleLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceName = "ErrorSaleLineEffectiveRateOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public double? EffectiveRate
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _effectiveRate;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_effectiveRate != value)
                {
                    _effectiveRate = value;
                    OnPropertyChanged("EffectiveRate");
                }
            }
        }
        private double? _effectiveRate;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> LocationId
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _locationId;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if(_locationId != value)
                {
                    ChangeTracker.RecordOriginalValue("LocationId", _locationId);
                    if (!IsDeserializing)
                    {
                        if (Location != null)
                        {
                            if (value == null || Location.Id != value)
                            {
                                Location = null;
                            }
                        }
                    }
                    _locationId = value;
                    OnPropertyChanged("LocationId");
                }
            }
        }
        private Nullable<System.Guid> _locationId;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> ProductOtherQuantityId
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _productOtherQuantityId;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if(_productOtherQuantityId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductOtherQuantityId", _productOtherQuantityId);
                    if (!IsDeserializing)
                    {
                        if (ProductOtherQuantity != null)
                        {
                            if (value == null || ProductOtherQuantity.Id != value)
                            {
                                ProductOtherQuantity = null;
                            }
                        }
                    }
                    _productOtherQuantityId = value;
                    OnPropertyChanged("ProductOtherQuantityId");
                }
            }
        }
        private Nullable<System.Guid> _productOtherQuantityId;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorSaleLinePriceDecimalPlaceLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorSaleLinePriceDecimalPlaceLength_", MessageTemplateResourceType = typeof(Resources))]
        public string PriceDecimalPlace
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _priceDecimalPlace;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_priceDecimalPlace != value)
                {
                    _priceDecimalPlace = value;
                    OnPropertyChanged("PriceDecimalPlace");
                }
            }
        }
        private string _priceDecimalPlace;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> UnitId
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _unitId;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if(_unitId != value)
                {
                    ChangeTracker.RecordOriginalValue("UnitId", _unitId);
                    if (!IsDeserializing)
                    {
                        if (Unit != null)
                        {
                            if (value == null || Unit.Id != value)
                            {
                                Unit = null;
                            }
                        }
                    }
                    _unitId = value;
                    OnPropertyChanged("UnitId");
                }
            }
        }
        private Nullable<System.Guid> _unitId;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string CustomMemo
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _customMemo;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_customMemo != value)
                {
                    _customMemo = value;
                    OnPropertyChanged("CustomMemo");
                }
            }
        }
        private string _customMemo;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineQuantityShippedRateOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public Nullable<decimal> QuantityShipped
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _quantityShipped;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_quantityShipped != value)
                {
                    _quantityShipped = value;
                    OnPropertyChanged("QuantityShipped");
                }
            }
        }
        private Nullable<decimal> _quantityShipped;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineQuantityBORateOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public Nullable<decimal> QuantityBO
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _quantityBO;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_quantityBO != value)
                {
                    _quantityBO = value;
                    OnPropertyChanged("QuantityBO");
                }
            }
        }
        private Nullable<decimal> _quantityBO;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> ReturnReasonId
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _returnReasonId;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if(_returnReasonId != value)
                {
                    ChangeTracker.RecordOriginalValue("ReturnReasonId", _returnReasonId);
                    if (!IsDeserializing)
                    {
                        if (SCReasonCode1 != null)
                        {
                            if (value == null || SCReasonCode1.Id != value)
                            {
                                SCReasonCode1 = null;
                            }
                        }
                    }
                    _returnReasonId = value;
                    OnPropertyChanged("ReturnReasonId");
                }
            }
        }
        private Nullable<System.Guid> _returnReasonId;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> PriceChangeReasonId
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _priceChangeReasonId;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if(_priceChangeReasonId != value)
                {
                    ChangeTracker.RecordOriginalValue("PriceChangeReasonId", _priceChangeReasonId);
                    if (!IsDeserializing)
                    {
                        if (SCReasonCode != null)
                        {
                            if (value == null || SCReasonCode.Id != value)
                            {
                                SCReasonCode = null;
                            }
                        }
                    }
                    _priceChangeReasonId = value;
                    OnPropertyChanged("PriceChangeReasonId");
                }
            }
        }
        private Nullable<System.Guid> _priceChangeReasonId;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ProductMemo_0
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _productMemo_0;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_productMemo_0 != value)
                {
                    _productMemo_0 = value;
                    OnPropertyChanged("ProductMemo_0");
                }
            }
        }
        private string _productMemo_0;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ProductMemo_1
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _productMemo_1;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_productMemo_1 != value)
                {
                    _productMemo_1 = value;
                    OnPropertyChanged("ProductMemo_1");
                }
            }
        }
        private string _productMemo_1;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ProductMemo_2
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _productMemo_2;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_productMemo_2 != value)
                {
                    _productMemo_2 = value;
                    OnPropertyChanged("ProductMemo_2");
                }
            }
        }
        private string _productMemo_2;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ProductMemo_3
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _productMemo_3;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_productMemo_3 != value)
                {
                    _productMemo_3 = value;
                    OnPropertyChanged("ProductMemo_3");
                }
            }
        }
        private string _productMemo_3;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ProductMemo_4
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _productMemo_4;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_productMemo_4 != value)
                {
                    _productMemo_4 = value;
                    OnPropertyChanged("ProductMemo_4");
                }
            }
        }
        private string _productMemo_4;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsSpecialPrice
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _isSpecialPrice;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_isSpecialPrice != value)
                {
                    _isSpecialPrice = value;
                    OnPropertyChanged("IsSpecialPrice");
                }
            }
        }
        private bool _isSpecialPrice;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> DeliveryCodeId
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _deliveryCodeId;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if(_deliveryCodeId != value)
                {
                    ChangeTracker.RecordOriginalValue("DeliveryCodeId", _deliveryCodeId);
                    if (!IsDeserializing)
                    {
                        if (DeliveryCode != null)
                        {
                            if (value == null || DeliveryCode.Id != value)
                            {
                                DeliveryCode = null;
                            }
                        }
                    }
                    _deliveryCodeId = value;
                    OnPropertyChanged("DeliveryCodeId");
                }
            }
        }
        private Nullable<System.Guid> _deliveryCodeId;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsProductFee
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _isProductFee;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_isProductFee != value)
                {
                    _isProductFee = value;
                    OnPropertyChanged("IsProductFee");
                }
            }
        }
        private bool _isProductFee;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsFrozenPrice
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _isFrozenPrice;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_isFrozenPrice != value)
                {
                    _isFrozenPrice = value;
                    OnPropertyChanged("IsFrozenPrice");
                }
            }
        }
        private bool _isFrozenPrice;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsProductFeeFixed
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _isProductFeeFixed;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_isProductFeeFixed != value)
                {
                    _isProductFeeFixed = value;
                    OnPropertyChanged("IsProductFeeFixed");
                }
            }
        }
        private bool _isProductFeeFixed;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineOriginalRetailPriceOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public Nullable<decimal> OriginalRetailPrice
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _originalRetailPrice;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_originalRetailPrice != value)
                {
                    _originalRetailPrice = value;
                    OnPropertyChanged("OriginalRetailPrice");
                }
            }
        }
        private Nullable<decimal> _originalRetailPrice;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> ItemId
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _itemId;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if(_itemId != value)
                {
                    ChangeTracker.RecordOriginalValue("ItemId", _itemId);
                    if (!IsDeserializing)
                    {
                        if (Item != null)
                        {
                            if (value == null || Item.Id != value)
                            {
                                Item = null;
                            }
                        }
                    }
                    _itemId = value;
                    OnPropertyChanged("ItemId");
                }
            }
        }
        private Nullable<System.Guid> _itemId;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineItem1ValueLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Item1Value
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _item1Value;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_item1Value != value)
                {
                    _item1Value = value;
                    OnPropertyChanged("Item1Value");
                }
            }
        }
        private string _item1Value;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineItem1DescriptionLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Item1Description
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _item1Description;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_item1Description != value)
                {
                    _item1Description = value;
                    OnPropertyChanged("Item1Description");
                }
            }
        }
        private string _item1Description;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineItem2ValueLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Item2Value
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _item2Value;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_item2Value != value)
                {
                    _item2Value = value;
                    OnPropertyChanged("Item2Value");
                }
            }
        }
        private string _item2Value;
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineItem2DescriptionLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Item2Description
        {
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            get
            {
                return _item2Description;
            }
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            set
            {
                if (_item2Description != value)
                {
                    _item2Description = value;
                    OnPropertyChanged("Item2Description");
                }
            }
        }
        private string _item2Description;

    #endregion
    }

    #endregion

}
