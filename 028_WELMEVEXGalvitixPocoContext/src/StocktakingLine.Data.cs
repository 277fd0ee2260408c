namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Serialization;
	using WELMEVEX.Core.Poco;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using WELMEVEX.Galvitix.PocoContext.Properties;
	using WELMEVEX.Core.Validation.Validators;
	
	[KnownType(typeof(Product))]
	[KnownType(typeof(Stocktaking))]
	[KnownType(typeof(StocktakingSerialNumber))]
	[DataContract(IsReference=true)]
	public class StocktakingLine : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
	{
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public StocktakingLine()
		{
			_id = Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
	
		#region Primitive Properties
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineAverageCostOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal AverageCost
		{
			get { return _averageCost; }
			set {
				if (_averageCost != value)
				{
					_averageCost = value;
					OnPropertyChanged("AverageCost");
				}
			}
		}
		private decimal _averageCost;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public System.Guid Id
		{
			get { return _id; }
			set {
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("Id");
						}
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _id;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public bool IsChecked
		{
			get { return _isChecked; }
			set {
				if (_isChecked != value)
				{
					_isChecked = value;
					OnPropertyChanged("IsChecked");
				}
			}
		}
		private bool _isChecked;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineLastCostOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal LastCost
		{
			get { return _lastCost; }
			set {
				if (_lastCost != value)
				{
					_lastCost = value;
					OnPropertyChanged("LastCost");
				}
			}
		}
		private decimal _lastCost;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineNextCostOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal NextCost
		{
			get { return _nextCost; }
			set {
				if (_nextCost != value)
				{
					_nextCost = value;
					OnPropertyChanged("NextCost");
				}
			}
		}
		private decimal _nextCost;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLinePhysicalQuantityOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal PhysicalQuantity
		{
			get { return _physicalQuantity; }
			set {
				if (_physicalQuantity != value)
				{
					_physicalQuantity = value;
					OnPropertyChanged("PhysicalQuantity");
				}
			}
		}
		private decimal _physicalQuantity;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorStocktakingLineProductCategoryNumberLength_", MessageTemplateResourceType = typeof(Resources)), NotNullValidator(MessageTemplateResourceName = "ErrorStocktakingLineProductCategoryNumberLength_", MessageTemplateResourceType = typeof(Resources))]
		public string ProductCategoryNumber
		{
			get { return _productCategoryNumber; }
			set {
				if (_productCategoryNumber != value)
				{
					_productCategoryNumber = value;
					OnPropertyChanged("ProductCategoryNumber");
				}
			}
		}
		private string _productCategoryNumber;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorStocktakingLineProductDescriptionLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string ProductDescription
		{
			get { return _productDescription; }
			set {
				if (_productDescription != value)
				{
					_productDescription = value;
					OnPropertyChanged("ProductDescription");
				}
			}
		}
		private string _productDescription;
	
		[DataMember(EmitDefaultValue=false), GuidValidator(Ruleset="Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public System.Guid ProductId
		{
			get { return _productId; }
			set {
				if (_productId != value)
				{
					ChangeTracker.RecordOriginalValue("ProductId", _productId);
					if (!IsDeserializing)
					{
						if (this.Product != null)
						{
						    if (this.Product.Id != value)
						    {
						        this.Product = null;
						    }
						}
					}
					_productId = value;
					OnPropertyChanged("ProductId");
				}
			}
		}
		private System.Guid _productId;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorStocktakingLineProductNumberLength_", MessageTemplateResourceType = typeof(Resources)), NotNullValidator(MessageTemplateResourceName = "ErrorStocktakingLineProductNumberLength_", MessageTemplateResourceType = typeof(Resources))]
		public string ProductNumber
		{
			get { return _productNumber; }
			set {
				if (_productNumber != value)
				{
					_productNumber = value;
					OnPropertyChanged("ProductNumber");
				}
			}
		}
		private string _productNumber;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineQuantityOnHandOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal QuantityOnHand
		{
			get { return _quantityOnHand; }
			set {
				if (_quantityOnHand != value)
				{
					_quantityOnHand = value;
					OnPropertyChanged("QuantityOnHand");
				}
			}
		}
		private decimal _quantityOnHand;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public bool ToBeTransferred
		{
			get { return _toBeTransferred; }
			set {
				if (_toBeTransferred != value)
				{
					_toBeTransferred = value;
					OnPropertyChanged("ToBeTransferred");
				}
			}
		}
		private bool _toBeTransferred;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineUserCostOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = ""), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public decimal? UserCost
		{
			get { return _userCost; }
			set {
				if (_userCost != value)
				{
					_userCost = value;
					OnPropertyChanged("UserCost");
				}
			}
		}
		private decimal? _userCost;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorStocktakingLineBarCodeLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string BarCode
		{
			get { return _barCode; }
			set {
				if (_barCode != value)
				{
					_barCode = value;
					OnPropertyChanged("BarCode");
				}
			}
		}
		private string _barCode;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), GuidValidator(Ruleset="Graph")]
		public System.Guid StocktakingId
		{
			get { return _stocktakingId; }
			set {
				if (_stocktakingId != value)
				{
					ChangeTracker.RecordOriginalValue("StocktakingId", _stocktakingId);
					if (!IsDeserializing && this.Stocktaking != null) {
					    if (this.Stocktaking.Id != value) {
					        this.Stocktaking = null;
					    }
					}
					_stocktakingId = value;
					OnPropertyChanged("StocktakingId");
				}
			}
		}
		private System.Guid _stocktakingId;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public bool IsProductActive
		{
			get { return _isProductActive; }
			set {
				if (_isProductActive != value)
				{
					_isProductActive = value;
					OnPropertyChanged("IsProductActive");
				}
			}
		}
		private bool _isProductActive;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public System.Guid? ItemParentId
		{
			get { return _itemParentId; }
			set {
				if (_itemParentId != value)
				{
					_itemParentId = value;
					OnPropertyChanged("ItemParentId");
				}
			}
		}
		private System.Guid? _itemParentId;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorStocktakingLinePriceDecimalPlaceLength_", MessageTemplateResourceType = typeof(Resources)), NotNullValidator(MessageTemplateResourceName = "ErrorStocktakingLinePriceDecimalPlaceLength_", MessageTemplateResourceType = typeof(Resources))]
		public string PriceDecimalPlace
		{
			get { return _priceDecimalPlace; }
			set {
				if (_priceDecimalPlace != value)
				{
					_priceDecimalPlace = value;
					OnPropertyChanged("PriceDecimalPlace");
				}
			}
		}
		private string _priceDecimalPlace;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorStocktakingLineItem1ValueLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string Item1Value
		{
			get { return _item1Value; }
			set {
				if (_item1Value != value)
				{
					_item1Value = value;
					OnPropertyChanged("Item1Value");
				}
			}
		}
		private string _item1Value;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorStocktakingLineItem2ValueLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string Item2Value
		{
			get { return _item2Value; }
			set {
				if (_item2Value != value)
				{
					_item2Value = value;
					OnPropertyChanged("Item2Value");
				}
			}
		}
		private string _item2Value;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorStocktakingLineItem3ValueLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string Item3Value
		{
			get { return _item3Value; }
			set {
				if (_item3Value != value)
				{
					_item3Value = value;
					OnPropertyChanged("Item3Value");
				}
			}
		}
		private string _item3Value;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorStocktakingLinePositionLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string Position
		{
			get { return _position; }
			set {
				if (_position != value)
				{
					_position = value;
					OnPropertyChanged("Position");
				}
			}
		}
		private string _position;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 9, MessageTemplateResourceName = "ErrorStocktakingLineCategorySequenceLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string CategorySequence
		{
			get { return _categorySequence; }
			set {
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
		[DataMember(EmitDefaultValue=false), StringLengthValidator(0, 5, MessageTemplateResourceName = "ErrorStocktakingLineUnitCodeLength_", MessageTemplateResourceType = typeof(Resources)), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public string UnitCode
		{
			get { return _unitCode; }
			set {
				if (_unitCode != value)
				{
					_unitCode = value;
					OnPropertyChanged("UnitCode");
				}
			}
		}
		private string _unitCode;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineQuantityUndergoingRepairOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal QuantityUndergoingRepair
		{
			get { return _quantityUndergoingRepair; }
			set {
				if (_quantityUndergoingRepair != value)
				{
					_quantityUndergoingRepair = value;
					OnPropertyChanged("QuantityUndergoingRepair");
				}
			}
		}
		private decimal _quantityUndergoingRepair;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineQuantityReservedOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal QuantityReserved
		{
			get { return _quantityReserved; }
			set {
				if (_quantityReserved != value)
				{
					_quantityReserved = value;
					OnPropertyChanged("QuantityReserved");
				}
			}
		}
		private decimal _quantityReserved;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorStocktakingLineQuantityDemonstrationOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
		public decimal QuantityDemonstration
		{
			get { return _quantityDemonstration; }
			set {
				if (_quantityDemonstration != value)
				{
					_quantityDemonstration = value;
					OnPropertyChanged("QuantityDemonstration");
				}
			}
		}
		private decimal _quantityDemonstration;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public bool IsProductSegmented
		{
			get { return _isProductSegmented; }
			set {
				if (_isProductSegmented != value)
				{
					_isProductSegmented = value;
					OnPropertyChanged("IsProductSegmented");
				}
			}
		}
		private bool _isProductSegmented;
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public bool HasSerialNumber
		{
			get { return _hasSerialNumber; }
			set {
				if (_hasSerialNumber != value)
				{
					_hasSerialNumber = value;
					OnPropertyChanged("HasSerialNumber");
				}
			}
		}
		private bool _hasSerialNumber;
	
		#endregion
		#region Navigation Properties
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public Product Product
		{
		    get { return _product; }
		    set
		    {
		        if (!ReferenceEquals(_product, value))
		        {
					var previousValue = _product;
		        	_product = value;
		        	FixupProduct(previousValue);
		            OnNavigationPropertyChanged("Product");
				}
		    }
		}
		private Product _product;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public Stocktaking Stocktaking
		{
		    get { return _stocktaking; }
		    set
		    {
		        if (!ReferenceEquals(_stocktaking, value))
		        {
					var previousValue = _stocktaking;
		        	_stocktaking = value;
		        	FixupStocktaking(previousValue);
		            OnNavigationPropertyChanged("Stocktaking");
				}
		    }
		}
		private Stocktaking _stocktaking;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false), ObjectCollectionValidator(typeof(StocktakingSerialNumber), Ruleset="Graph")]
		public TrackableCollection<StocktakingSerialNumber> StocktakingSerialNumbers
		{
		    get
		    {
		        if (_stocktakingSerialNumbers == null)
		        {
		            _stocktakingSerialNumbers = new TrackableCollection<StocktakingSerialNumber>();
		            _stocktakingSerialNumbers.CollectionChanged += FixupStocktakingSerialNumbers;
		        }
		        return _stocktakingSerialNumbers;
		    }
		    set
		    {
		        if (!ReferenceEquals(_stocktakingSerialNumbers, value))
		        {
		            if (ChangeTracker.ChangeTrackingEnabled)
		            {
		                throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
		            }
		
		            if (_stocktakingSerialNumbers != null)
		            {
		                _stocktakingSerialNumbers.CollectionChanged -= FixupStocktakingSerialNumbers;
		            }
		            _stocktakingSerialNumbers = value;
		            if (_stocktakingSerialNumbers != null)
		            {
		                _stocktakingSerialNumbers.CollectionChanged += FixupStocktakingSerialNumbers;
		            }
		            OnNavigationPropertyChanged("StocktakingSerialNumbers");
		        }
		    }
		}
		private TrackableCollection<StocktakingSerialNumber> _stocktakingSerialNumbers;
		#endregion
		
		#region ChangeTracking
		#pragma warning disable 169
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false, Order=99)]
		public PocoMetadata Metadata { get; set; }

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
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public long TimeStamp
	    {
            get { return _timeStamp; }
			set {
				if (_timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
	    }
        private long _timeStamp;
	
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		private event PropertyChangedEventHandler _propertyChanged;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
		    if (e.NewState == ObjectState.Deleted)
		    {
		        ClearNavigationProperties();
		    }
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }
		
		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
		    IsDeserializing = true;
		}
		
		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
		    IsDeserializing = false;
		    ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }
		
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
		    IsSerializing = true;
		}

		[OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
		    IsSerializing = false;
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
		    this.Product = null;
		    this.Stocktaking = null;
		    this.StocktakingSerialNumbers.Clear();
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupProduct(Product previousValue)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
		
		    if (this.Product != null)
		    {
				ProductId = this.Product.Id;
		    }
			else
			{
				ProductId = Guid.Empty;
			}
		
		    if (ChangeTracker.ChangeTrackingEnabled)
		    {
		        if (ChangeTracker.OriginalValues.ContainsKey("Product") 
		            && (ChangeTracker.OriginalValues["Product"] == this.Product))
		        {
		            // Original value and same as current value.  This is a change returning back to the original value: remove it.
				    ChangeTracker.OriginalValues.Remove("Product");
		        }
		        else
		        {
		            // Needs change tracking
		            ChangeTracker.RecordOriginalValue("Product", previousValue);
		        }
		        if (this.Product != null)
		        {
			        if (!this.Product.ChangeTracker.ChangeTrackingEnabled)
			        {
			            this.Product.StartTracking();
			        }
			    }
		    }
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupStocktaking(Stocktaking previousValue)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
		
			if (previousValue != null)
		    {
		        if (previousValue.StocktakingLines.Contains(this))
		        {
		            previousValue.StocktakingLines.Remove(this);
		        }
		    }
		
		    if (this.Stocktaking != null)
		    {
		        if (!this.Stocktaking.StocktakingLines.Contains(this))
		        {
					// The ! above is checked and not call this function if it already contains this object.
		            this.Stocktaking.StocktakingLines.Add(this);
		        }
				StocktakingId = this.Stocktaking.Id;
		    }
		
		    if (ChangeTracker.ChangeTrackingEnabled)
		    {
		        if (ChangeTracker.OriginalValues.ContainsKey("Stocktaking") 
		            && (ChangeTracker.OriginalValues["Stocktaking"] == this.Stocktaking))
		        {
		            // Original value and same as current value.  This is a change returning back to the original value: remove it.
				    ChangeTracker.OriginalValues.Remove("Stocktaking");
		        }
		        else
		        {
		            // Needs change tracking
		            ChangeTracker.RecordOriginalValue("Stocktaking", previousValue);
		        }
		        if (this.Stocktaking != null)
		        {
			        if (!this.Stocktaking.ChangeTracker.ChangeTrackingEnabled)
			        {
			            this.Stocktaking.StartTracking();
			        }
			    }
		    }
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupStocktakingSerialNumbers(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }
		
		    if (e.NewItems != null)
		    {
		        foreach (StocktakingSerialNumber item in e.NewItems)
		        {
					item.StocktakingLine = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("StocktakingSerialNumbers", item);
					}
		        }
		    }
		
		    if (e.OldItems != null)
		    {
		        foreach (StocktakingSerialNumber item in e.OldItems)
		        {
		            if (ReferenceEquals(item.StocktakingLine, this))
		            {
		                item.StocktakingLine = null;
		            }
		            if (ChangeTracker.ChangeTrackingEnabled)
		            {
		                ChangeTracker.RecordRemovalFromCollectionProperties("StocktakingSerialNumbers", item);
		            }
		        }
		    }
		}
		
		#region Extensions
		/// <summary>Validates the instance using the Enterprise Library Validation Application Block.</summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
		    return this.Validate(null, this.GetAllRulesets());
		}
		
		/// <summary>Gets the query used to search instances of this type.</summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String SearchQuery 
		{ 
			get
			{
				return @"({Product-StocktakingSerialNumber:Name}:%ts:* OR {Product-StocktakingSerialNumber:Description}:%ts:*) OR ({State}=?) OR ({ProductDescription}:%ts:* OR {ProductCategoryNumber}:%ts:* OR {ProductNumber}:%ts:*)";
			}
		}
		#endregion
		#pragma warning restore 169
		#endregion
	}
}
