using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// Represents a product. This is the core Poco class in the Point of Sale application.
	/// </summary>
	public partial class Product
	{
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string Description_0
		{
			get
			{
				return _description_0;
			}
			set
			{
				if (_description_0 != value)
				{
					_description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}
		private string _description_0;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string Description_1
		{
			get
			{
				return _description_1;
			}
			set
			{
				if (_description_1 != value)
				{
					_description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}
		private string _description_1;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string Description_2
		{
			get
			{
				return _description_2;
			}
			set
			{
				if (_description_2 != value)
				{
					_description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}
		private string _description_2;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string Description_3
		{
			get
			{
				return _description_3;
			}
			set
			{
				if (_description_3 != value)
				{
					_description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}
		private string _description_3;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string Description_4
		{
			get
			{
				return _description_4;
			}
			set
			{
				if (_description_4 != value)
				{
					_description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}
		private string _description_4;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public bool IsQuantityCalculated
		{
			get
			{
				return _isQuantityCalculated;
			}
			set
			{
				if (_isQuantityCalculated != value)
				{
					_isQuantityCalculated = value;
					OnPropertyChanged("IsQuantityCalculated");
				}
			}
		}
		private bool _isQuantityCalculated;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsSaleAllocated
        {
            get
            {
                return _isSaleAllocated;
            }
            set
            {
                if (_isSaleAllocated != value)
                {
                    _isSaleAllocated = value;
                    OnPropertyChanged("IsSaleAllocated");
                }

            }
        }
		private bool _isSaleAllocated;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid? UnitId
		{
			get
			{
				return _unitId;
			}
			set
			{
				if (_unitId != value)
				{
					ChangeTracker.RecordOriginalValue("UnitId", _unitId);
					if (!IsDeserializing)
					{
						if (Unit != null && Unit.Id != value)
						{
							Unit = null;
						}
					}
					_unitId = value;
					OnPropertyChanged("UnitId");
				}
			}
		}
		private Guid? _unitId;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid? SegmentId
		{
			get
			{
				return _segmentId;
			}
			set
			{
				if (_segmentId != value)
				{
					ChangeTracker.RecordOriginalValue("SegmentId", _segmentId);
					if (!IsDeserializing)
					{
						if (Segment != null && Segment.Id != value)
						{
							Segment = null;
						}
					}
					_segmentId = value;
					OnPropertyChanged("SegmentId");
				}
			}
		}
		private Guid? _segmentId;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public bool IsSegmented
		{
			get
			{
				return _isSegmented;
			}
			set
			{
				if (_isSegmented != value)
				{
					_isSegmented = value;
					OnPropertyChanged("IsSegmented");
				}
			}
		}
		private bool _isSegmented;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 9, MessageTemplateResourceName = "ErrorProductCategorySequenceLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string CategorySequence
		{
			get
			{
				return _categorySequence;
			}
			set
			{
				if (_categorySequence != value)
				{
					_categorySequence = value;
					OnPropertyChanged("CategorySequence");
				}
			}
		}
		private string _categorySequence;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public bool IsProductItem
		{
			get
			{
				return _isProductItem;
			}
			set
			{
				if (_isProductItem != value)
				{
					_isProductItem = value;
					OnPropertyChanged("IsProductItem");
				}
			}
		}
		private bool _isProductItem;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public bool UseParentPrice
		{
			get
			{
				return _useParentPrice;
			}
			set
			{
				if (_useParentPrice != value)
				{
					_useParentPrice = value;
					OnPropertyChanged("UseParentPrice");
				}
			}
		}
		private bool _useParentPrice;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid? Item1Id
		{
			get
			{
				return _item1Id;
			}
			set
			{
				if (_item1Id != value)
				{
					ChangeTracker.RecordOriginalValue("Item1Id", _item1Id);
					if (!IsDeserializing)
					{
						if (Item1 != null && Item1.Id != value)
						{
							Item1 = null;
						}
					}
					_item1Id = value;
					OnPropertyChanged("Item1Id");
				}
			}
		}
		private Guid? _item1Id;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid? Item2Id
		{
			get
			{
				return _item2Id;
			}
			set
			{
				if (_item2Id != value)
				{
					ChangeTracker.RecordOriginalValue("Item2Id", _item2Id);
					if (!IsDeserializing)
					{
						if (Item2 != null && Item2.Id != value)
						{
							Item2 = null;
						}
					}
					_item2Id = value;
					OnPropertyChanged("Item2Id");
				}
			}
		}
		private Guid? _item2Id;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid? Item3Id
		{
			get
			{
				return _item3Id;
			}
			set
			{
				if (_item3Id != value)
				{
					ChangeTracker.RecordOriginalValue("Item3Id", _item3Id);
					if (!IsDeserializing)
					{
						if (Item3 != null && Item3.Id != value)
						{
							Item3 = null;
						}
					}
					_item3Id = value;
					OnPropertyChanged("Item3Id");
				}
			}
		}
		private Guid? _item3Id;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid? ItemParentId
		{
			get
			{
				return _itemParentId;
			}
			set
			{
				if (_itemParentId != value)
				{
					ChangeTracker.RecordOriginalValue("ItemParentId", _itemParentId);
					if (!IsDeserializing)
					{
						if (ItemParent != null && ItemParent.Id != value)
						{
							ItemParent = null;
						}
					}
					_itemParentId = value;
					OnPropertyChanged("ItemParentId");
				}
			}
		}
		private Guid? _itemParentId;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public bool HasSerialNumber
		{
			get
			{
				return _hasSerialNumber;
			}
			set
			{
				if (_hasSerialNumber != value)
				{
					_hasSerialNumber = value;
					OnPropertyChanged("HasSerialNumber");
				}
			}
		}
		private bool _hasSerialNumber;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductOrderPointOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal OrderPoint
		{
			get
			{
				return _orderPoint;
			}
			set
			{
				if (_orderPoint != value)
				{
					_orderPoint = value;
					OnPropertyChanged("OrderPoint");
				}
			}
		}
		private decimal _orderPoint;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMaximunQuantityOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal MaximumQuantity
		{
			get
			{
				return _maximumQuantity;
			}
			set
			{
				if (_maximumQuantity != value)
				{
					_maximumQuantity = value;
					OnPropertyChanged("MaximumQuantity");
				}
			}
		}
		private decimal _maximumQuantity;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductDefaultBarCodeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string DefaultBarCode
		{
			get
			{
				return _defaultBarCode;
			}
			set
			{
				if (_defaultBarCode != value)
				{
					_defaultBarCode = value;
					OnPropertyChanged("DefaultBarCode");
				}
			}
		}
		private string _defaultBarCode;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public bool IsAvailableForSale
		{
			get
			{
				return _isAvailableForSale;
			}
			set
			{
				if (_isAvailableForSale != value)
				{
					_isAvailableForSale = value;
					OnPropertyChanged("IsAvailableForSale");
				}
			}
		}
		private bool _isAvailableForSale;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid? ProductStatusId
		{
			get
			{
				return _productStatusId;
			}
			set
			{
				if (_productStatusId != value)
				{
					ChangeTracker.RecordOriginalValue("ProductStatusId", _productStatusId);
					if (!IsDeserializing)
					{
						if (ProductStatus != null && ProductStatus.Id != value)
						{
							ProductStatus = null;
						}
					}
					_productStatusId = value;
					OnPropertyChanged("ProductStatusId");
				}
			}
		}
		private Guid? _productStatusId;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public bool IsAvailableForPurchase
		{
			get
			{
				return _isAvailableForPurchase;
			}
			set
			{
				if (_isAvailableForPurchase != value)
				{
					_isAvailableForPurchase = value;
					OnPropertyChanged("IsAvailableForPurchase");
				}
			}
		}
		private bool _isAvailableForPurchase;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductPositionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		public string Position
		{
			get
			{
				return _position;
			}
			set
			{
				if (_position != value)
				{
					_position = value;
					OnPropertyChanged("Position");
				}
			}
		}
		private string _position;
	}
}
