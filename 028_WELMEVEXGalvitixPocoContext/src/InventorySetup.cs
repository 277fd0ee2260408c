/*
 * Holds one inventory setup record as a change-tracked object that can be serialized with data
 * contracts, and keeps its links to an account set, a product category, a location, price lists
 * and currency setups consistent. Property setters raise change notifications, and
 * OnPropertyChanged moves the tracker to Modified. Setting a foreign-key Id drops a loaded related
 * object whose Id differs. Setting a related object writes its Id back through the fixup methods.
 * While deserializing, the IsDeserializing flag turns the fixups off, and tracking is switched on
 * once deserialization ends. When the tracker reports a change to Deleted, every link is cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// There are no comments for InventorySetup in the schema.
	/// </summary>
	[KnownType(typeof(PriceList))]
	[KnownType(typeof(InventoryControlAccountSet))]
	[KnownType(typeof(Location))]
	[KnownType(typeof(ProductCategory))]
	[KnownType(typeof(InventoryCurrencySetup))]
	[DataContract(IsReference = true)]
	[UpdateType(typeof(PriceList))]
	[UpdateType(typeof(InventoryControlAccountSet))]
	[UpdateType(typeof(PriceListDefinition))]
	[UpdateType(typeof(ControlAccount))]
	[UpdateType(typeof(InventoryControlAccount))]
	[UpdateType(typeof(InventoryCurrencySetup))]
	public partial class InventorySetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		/// <summary>
		/// There are no comments for Metadata in the schema.
		/// </summary>
		[DataMember(Order = 99, EmitDefaultValue = false)]
		public PocoMetadata Metadata { get; set; }
	
		/// <summary>
		/// Unmapped properties from the db
		/// </summary>
		public Dictionary<string, object> ExtendedColumns { get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); } }
		/// <summary>
		/// The private field is what gets serialized, not the ExtendedColumns property. Because
		/// EmitDefaultValue is false, a dictionary that was never touched stays null and is left
		/// out. The getter then creates an empty one on first access.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get
			{
				return _id;
			}
			set
			{
				// The guard skips equal values, so assigning the current Id raises no notification
				// and never reaches the tracking check.
				if (_id != value)
				{
					// Once tracking is on, the key can change only while the object is in the
					// Added state. For example, an entity that was deserialized and therefore has
					// tracking on, in any other state, throws here. A new, untracked instance can
					// still be given any Id.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("PK_IN_UPD");
						}
					}
					// The new key is stored only after the state check passes, so a rejected
					// change leaves _id as it was.
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private Guid _id;

		/// <summary>
		/// There are no comments for TimeStamp in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp
		{
			get
			{
				return _timeStamp;
			}
			set
			{
				if (_timeStamp != value)
				{
					// TimeStamp and the three foreign-key Ids pass their previous value to
					// RecordOriginalValue before they change. The other scalar properties go
					// straight to OnPropertyChanged without recording anything.
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long _timeStamp;
	
		/// <summary>
		/// There are no comments for HasMultipleProductCategory in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool HasMultipleProductCategory
		{
			get { return _hasMultipleProductCategory; }
			set
			{
				if (_hasMultipleProductCategory != value)
				{
					_hasMultipleProductCategory = value;
					// The setters of the flag and string properties share this pattern: the value
					// changes only when it differs, and OnPropertyChanged then moves the tracker
					// to Modified unless the state is Added or Deleted.
					OnPropertyChanged("HasMultipleProductCategory");
				}
			}
		}
		private bool _hasMultipleProductCategory;
	
		/// <summary>
		/// There are no comments for IsActive in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsActive
		{
			get { return _isActive; }
			set
			{
				if (_isActive != value)
				{
					_isActive = value;
					OnPropertyChanged("IsActive");
				}
			}
		}
		private bool _isActive;
	
		/// <summary>
		/// There are no comments for IsInventoryAccountingOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsInventoryAccountingOn
		{
			get { return _isInventoryAccountingOn; }
			set
			{
				if (_isInventoryAccountingOn != value)
				{
					_isInventoryAccountingOn = value;
					OnPropertyChanged("IsInventoryAccountingOn");
				}
			}
		}
		private bool _isInventoryAccountingOn;
	
		/// <summary>
		/// There are no comments for InventoryControlAccountSetId in the schema.
		/// </summary>
		[GuidValidator(Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		public Guid InventoryControlAccountSetId
		{
			get { return _inventoryControlAccountSetId; }
			set
			{
				if (_inventoryControlAccountSetId != value)
				{
					// The old Id is recorded before anything else, including before the linked
					// object is possibly dropped just below.
					ChangeTracker.RecordOriginalValue("InventoryControlAccountSetId", _inventoryControlAccountSetId);
					// During deserialization, the Id and the InventoryControlAccountSet reference
					// arrive separately and in no guaranteed order. Skipping this check keeps a
					// reference that has already been read from being thrown away.
					if (!IsDeserializing)
					{
						if (InventoryControlAccountSet != null)
						{
							if (InventoryControlAccountSet.Id != value)
							{
								// Worked trace, setting the Id to X while the loaded set has Id Y:
								// the reference is set to null, and
								// FixupInventoryControlAccountSet then calls this setter again
								// with Guid.Empty. That inner call records Y, stores Empty and
								// raises a notification. Control then returns here, and the field
								// is overwritten with X.
								InventoryControlAccountSet = null;
							}
						}
					}
					_inventoryControlAccountSetId = value;
					OnPropertyChanged("InventoryControlAccountSetId");
				}
			}
		}
		private Guid _inventoryControlAccountSetId;
	
		/// <summary>
		/// There are no comments for PriceDecimalPlace in the schema.
		/// </summary>
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupPriceDecimalPlaceLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupPriceDecimalPlaceLength_")]
		[DataMember(EmitDefaultValue = false)]
		public string PriceDecimalPlace
		{
			get { return _priceDecimalPlace; }
			set
			{
				// The validators on this property run only through Validate(). This setter accepts
				// null, an empty string or an over-long string, and those values fail later
				// against the NotNull and 1-to-64 length rules.
				if (_priceDecimalPlace != value)
				{
					_priceDecimalPlace = value;
					OnPropertyChanged("PriceDecimalPlace");
				}
			}
		}
		private string _priceDecimalPlace;
	
		/// <summary>
		/// There are no comments for ProductNumberMaximumLength in the schema.
		/// </summary>
		[RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "40", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorInvSetupNumbOfProdNumberMaxLengthOutOfRange", Tag="")]
		[DataMember(EmitDefaultValue = false)]
		public int ProductNumberMaximumLength
		{
			get { return _productNumberMaximumLength; }
			set
			{
				// The 1-to-40 inclusive range is checked only by Validate(). For example, 0 or 41
				// is stored here and reported as out of range later, while 1 and 40 both pass.
				if (_productNumberMaximumLength != value)
				{
					_productNumberMaximumLength = value;
					OnPropertyChanged("ProductNumberMaximumLength");
				}
			}
		}
		private int _productNumberMaximumLength;
	
		/// <summary>
		/// There are no comments for DefaultProductCategoryId in the schema.
		/// </summary>
		[GuidValidator(Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		public Guid DefaultProductCategoryId
		{
			get { return _defaultProductCategoryId; }
			set
			{
				if (_defaultProductCategoryId != value)
				{
					ChangeTracker.RecordOriginalValue("DefaultProductCategoryId", _defaultProductCategoryId);
					if (!IsDeserializing)
					{
						if (DefaultProductCategory != null)
						{
							if (DefaultProductCategory.Id != value)
							{
								// Dropping the category runs FixupDefaultProductCategory with a
								// null current value. That removes this setup from the old
								// category's InventorySetups but leaves DefaultProductCategoryId
								// alone, so the nested reset to Guid.Empty that the other two Ids
								// go through does not happen here.
								DefaultProductCategory = null;
							}
						}
					}
					_defaultProductCategoryId = value;
					OnPropertyChanged("DefaultProductCategoryId");
				}
			}
		}
		private Guid _defaultProductCategoryId;
	
		/// <summary>
		/// There are no comments for DefaultLocationId in the schema.
		/// </summary>
		[GuidValidator(Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		public Guid DefaultLocationId
		{
			get { return _defaultLocationId; }
			set
			{
				if (_defaultLocationId != value)
				{
					ChangeTracker.RecordOriginalValue("DefaultLocationId", _defaultLocationId);
					if (!IsDeserializing)
					{
						if (DefaultLocation != null)
						{
							if (DefaultLocation.Id != value)
							{
								// As with the account set, this null assignment makes
								// FixupDefaultLocation reset DefaultLocationId to Guid.Empty
								// through a nested call before the new value is stored below.
								DefaultLocation = null;
							}
						}
					}
					_defaultLocationId = value;
					OnPropertyChanged("DefaultLocationId");
				}
			}
		}
		private Guid _defaultLocationId;
	
		/// <summary>
		/// There are no comments for EncodingString in the schema.
		/// </summary>
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupEncodingStringLength_")]
		[StringLengthValidator(1, 10, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupEncodingStringLength_")]
		[DataMember(EmitDefaultValue = false)]
		public string EncodingString
		{
			get { return _encodingString; }
			set
			{
				// The encoding string allows 1 to 10 characters under Validate(). Most of the
				// other required strings in this class allow up to 64.
				if (_encodingString != value)
				{
					_encodingString = value;
					OnPropertyChanged("EncodingString");
				}
			}
		}
		private string _encodingString;
	
		/// <summary>
		/// There are no comments for IsKitManagingOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsKitManagingOn
		{
			get { return _isKitManagingOn; }
			set
			{
				if (_isKitManagingOn != value)
				{
					_isKitManagingOn = value;
					OnPropertyChanged("IsKitManagingOn");
				}
			}
		}
		private bool _isKitManagingOn;
	
		/// <summary>
		/// There are no comments for IsAccountingTransferOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsAccountingTransferOn
		{
			get { return _isAccountingTransferOn; }
			set
			{
				if (_isAccountingTransferOn != value)
				{
					_isAccountingTransferOn = value;
					OnPropertyChanged("IsAccountingTransferOn");
				}
			}
		}
		private bool _isAccountingTransferOn;
	
		/// <summary>
		/// There are no comments for IsProductCategoryAccountMandatory in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsProductCategoryAccountMandatory
		{
			get { return _isProductCategoryAccountMandatory; }
			set
			{
				if (_isProductCategoryAccountMandatory != value)
				{
					_isProductCategoryAccountMandatory = value;
					OnPropertyChanged("IsProductCategoryAccountMandatory");
				}
			}
		}
		private bool _isProductCategoryAccountMandatory;
	
		/// <summary>
		/// There are no comments for TransfertType in the schema.
		/// </summary>
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupTransfertTypeLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupTransfertTypeLength_")]
		[DataMember(EmitDefaultValue = false)]
		public string TransfertType
		{
			get { return _transfertType; }
			set
			{
				if (_transfertType != value)
				{
					_transfertType = value;
					OnPropertyChanged("TransfertType");
				}
			}
		}
		private string _transfertType;
	
		/// <summary>
		/// There are no comments for IsMultipleCurrencyPricingOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsMultipleCurrencyPricingOn
		{
			get { return _isMultipleCurrencyPricingOn; }
			set
			{
				if (_isMultipleCurrencyPricingOn != value)
				{
					_isMultipleCurrencyPricingOn = value;
					OnPropertyChanged("IsMultipleCurrencyPricingOn");
				}
			}
		}
		private bool _isMultipleCurrencyPricingOn;
	
		/// <summary>
		/// There are no comments for IsProductItemCreatable in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsProductItemCreatable
		{
			get { return _isProductItemCreatable; }
			set
			{
				if (_isProductItemCreatable != value)
				{
					_isProductItemCreatable = value;
					OnPropertyChanged("IsProductItemCreatable");
				}
			}
		}
		private bool _isProductItemCreatable;
	
		/// <summary>
		/// There are no comments for IsProductItemCreationValidated in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsProductItemCreationValidated
		{
			get { return _isProductItemCreationValidated; }
			set
			{
				if (_isProductItemCreationValidated != value)
				{
					_isProductItemCreationValidated = value;
					OnPropertyChanged("IsProductItemCreationValidated");
				}
			}
		}
		private bool _isProductItemCreationValidated;
	
		/// <summary>
		/// There are no comments for IsProductItemMandatory in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsProductItemMandatory
		{
			get { return _isProductItemMandatory; }
			set
			{
				if (_isProductItemMandatory != value)
				{
					_isProductItemMandatory = value;
					OnPropertyChanged("IsProductItemMandatory");
				}
			}
		}
		private bool _isProductItemMandatory;
	
		/// <summary>
		/// There are no comments for IsSegmentationOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsSegmentationOn
		{
			get { return _isSegmentationOn; }
			set
			{
				if (_isSegmentationOn != value)
				{
					_isSegmentationOn = value;
					OnPropertyChanged("IsSegmentationOn");
				}
			}
		}
		private bool _isSegmentationOn;
	
		/// <summary>
		/// There are no comments for HasMultipleLocation in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool HasMultipleLocation
		{
			get { return _hasMultipleLocation; }
			set
			{
				if (_hasMultipleLocation != value)
				{
					_hasMultipleLocation = value;
					OnPropertyChanged("HasMultipleLocation");
				}
			}
		}
		private bool _hasMultipleLocation;
	
		/// <summary>
		/// There are no comments for DefaultInventoryClosingReportType in the schema.
		/// </summary>
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupDefaultInventoryClosingReportTypeLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupDefaultInventoryClosingReportTypeLength_")]
		[DataMember(EmitDefaultValue = false)]
		public string DefaultInventoryClosingReportType
		{
			get { return _defaultInventoryClosingReportType; }
			set
			{
				if (_defaultInventoryClosingReportType != value)
				{
					_defaultInventoryClosingReportType = value;
					OnPropertyChanged("DefaultInventoryClosingReportType");
				}
			}
		}
		private string _defaultInventoryClosingReportType;
	
		/// <summary>
		/// There are no comments for IsSerialNumberOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsSerialNumberOn
		{
			get { return _isSerialNumberOn; }
			set
			{
				if (_isSerialNumberOn != value)
				{
					_isSerialNumberOn = value;
					OnPropertyChanged("IsSerialNumberOn");
				}
			}
		}
		private bool _isSerialNumberOn;
	
		/// <summary>
		/// There are no comments for DefaultCostType in the schema.
		/// </summary>
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupDefaultCostTypeLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorInventorySetupDefaultCostTypeLength_")]
		[DataMember(EmitDefaultValue = false)]
		public string DefaultCostType
		{
			get { return _defaultCostType; }
			set
			{
				if (_defaultCostType != value)
				{
					_defaultCostType = value;
					OnPropertyChanged("DefaultCostType");
				}
			}
		}
		private string _defaultCostType;
	
		/// <summary>
		/// There are no comments for IsTaxIncludedOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsTaxIncludedOn
		{
			get { return _isTaxIncludedOn; }
			set
			{
				if (_isTaxIncludedOn != value)
				{
					_isTaxIncludedOn = value;
					OnPropertyChanged("IsTaxIncludedOn");
				}
			}
		}
		private bool _isTaxIncludedOn;
	
		/// <summary>
		/// There are no comments for IsFeeManagementOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsFeeManagementOn
		{
			get { return _isFeeManagementOn; }
			set
			{
				if (_isFeeManagementOn != value)
				{
					_isFeeManagementOn = value;
					OnPropertyChanged("IsFeeManagementOn");
				}
			}
		}
		private bool _isFeeManagementOn;
	
		/// <summary>
		/// There are no comments for IsPromotionsOn in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsPromotionsOn
		{
			get { return _isPromotionsOn; }
			set
			{
				if (_isPromotionsOn != value)
				{
					_isPromotionsOn = value;
					OnPropertyChanged("IsPromotionsOn");
				}
			}
		}
		private bool _isPromotionsOn;
	
		/// <summary>
		/// There are no comments for IsStocktakingProductFilterActive in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool IsStocktakingProductFilterActive
		{
			get { return _isStocktakingProductFilterActive; }
			set
			{
				if (_isStocktakingProductFilterActive != value)
				{
					_isStocktakingProductFilterActive = value;
					OnPropertyChanged("IsStocktakingProductFilterActive");
				}
			}
		}
		private bool _isStocktakingProductFilterActive;

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// There are no comments for InventoryControlAccountSet in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public InventoryControlAccountSet InventoryControlAccountSet
		{
			get
			{
				return _inventoryControlAccountSet;
			}
			set
			{
				// The comparison is by reference, so assigning a different instance that
				// represents the same row still counts as a change and runs the fixup.
				if (!ReferenceEquals(_inventoryControlAccountSet, value))
				{
					var previousValue = _inventoryControlAccountSet;
					_inventoryControlAccountSet = value;
					// The field is assigned before the fixup runs, because the fixup reads the new
					// value from the property and gets the old one only through previousValue.
					FixupInventoryControlAccountSet(previousValue);
					// This notification leaves the tracker state alone. A state change comes only
					// from the foreign-key Id setter that the fixup calls.
					OnNavigationPropertyChanged("InventoryControlAccountSet");
				}
			}
		}
		private InventoryControlAccountSet _inventoryControlAccountSet;
	
		/// <summary>
		/// There are no comments for DefaultProductCategory in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ProductCategory DefaultProductCategory
		{
			get
			{
				return _defaultProductCategory;
			}
			set
			{
				if (!ReferenceEquals(_defaultProductCategory, value))
				{
					var previousValue = _defaultProductCategory;
					_defaultProductCategory = value;
					FixupDefaultProductCategory(previousValue);
					OnNavigationPropertyChanged("DefaultProductCategory");
				}
			}
		}
		private ProductCategory _defaultProductCategory;
	
		/// <summary>
		/// There are no comments for DefaultLocation in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Location DefaultLocation
		{
			get
			{
				return _defaultLocation;
			}
			set
			{
				if (!ReferenceEquals(_defaultLocation, value))
				{
					var previousValue = _defaultLocation;
					_defaultLocation = value;
					FixupDefaultLocation(previousValue);
					OnNavigationPropertyChanged("DefaultLocation");
				}
			}
		}
		private Location _defaultLocation;
	
		/// <summary>
		/// There are no comments for PriceLists in the schema.
		/// </summary>
		[ObjectCollectionValidator(typeof(PriceList), Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		public TrackableCollection<PriceList> PriceLists
		{
			get
			{
				if (_priceLists == null)
				{
					// The collection is created lazily and subscribed to FixupPriceLists, so every
					// later Add or Remove on it wires up the PriceList's back reference.
					_priceLists = new TrackableCollection<PriceList>();
					_priceLists.CollectionChanged += FixupPriceLists;
				}
				return _priceLists;
			}
			set
			{
				if (!ReferenceEquals(_priceLists, value))
				{
					// The whole collection can be swapped only while tracking is off. With
					// tracking on, only changes made through Add and Remove are recorded.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FK to the InventorySetup because change tracking is enabled on InventorySetup.  First disable change tracking using the InventorySetup.StopTracking method");
					}
					if (_priceLists != null)
					{
						// The handler is moved from the old collection to the new one. Items
						// already in the assigned collection raise no event, so their
						// InventorySetup is not set by this setter.
						_priceLists.CollectionChanged -= FixupPriceLists;
					}
					_priceLists = value;
					if (_priceLists != null)
					{
						_priceLists.CollectionChanged += FixupPriceLists;
					}
					OnNavigationPropertyChanged("PriceLists");
				}
			}
		}
		private TrackableCollection<PriceList> _priceLists;
	
		/// <summary>
		/// There are no comments for InventoryCurrencySetups in the schema.
		/// </summary>
		[ObjectCollectionValidator(typeof(InventoryCurrencySetup), Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		public TrackableCollection<InventoryCurrencySetup> InventoryCurrencySetups
		{
			get
			{
				if (_inventoryCurrencySetups == null)
				{
					// Lazily created and subscribed in the same way as PriceLists, so Add and
					// Remove go through FixupInventoryCurrencySetups.
					_inventoryCurrencySetups = new TrackableCollection<InventoryCurrencySetup>();
					_inventoryCurrencySetups.CollectionChanged += FixupInventoryCurrencySetups;
				}
				return _inventoryCurrencySetups;
			}
			set
			{
				if (!ReferenceEquals(_inventoryCurrencySetups, value))
				{
					// Replacing the collection follows the same rule as PriceLists: it throws
					// while tracking is on, and items in the new collection are not fixed up.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FK to the InventorySetup because change tracking is enabled on InventorySetup.  First disable change tracking using the InventorySetup.StopTracking method");
					}
					if (_inventoryCurrencySetups != null)
					{
						_inventoryCurrencySetups.CollectionChanged -= FixupInventoryCurrencySetups;
					}
					_inventoryCurrencySetups = value;
					if (_inventoryCurrencySetups != null)
					{
						_inventoryCurrencySetups.CollectionChanged += FixupInventoryCurrencySetups;
					}
					OnNavigationPropertyChanged("InventoryCurrencySetups");
				}
			}
		}
		private TrackableCollection<InventoryCurrencySetup> _inventoryCurrencySetups;

		#endregion
		
		#region ChangeTracking
		
		protected virtual void OnPropertyChanged(String propertyName)
		{
			// Added and Deleted are kept as they are, so editing a new or deleted entity does not
			// turn it into Modified. Every other state, whatever it was, becomes Modified.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			// Navigation changes only notify listeners. They do not change the tracking state.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			// The event is implemented explicitly, so handlers attach only through an
			// INotifyPropertyChanged reference, and both raise methods go through the private
			// _propertyChanged delegate.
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
		private ObjectChangeTracker _changeTracker;
		
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// The first read creates the tracker and subscribes HandleObjectStateChanging, so
				// the hook for deleted objects exists even when no tracker was ever assigned.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// Replacing the tracker moves the state-changing handler from the old tracker to
				// the new one. If null is assigned, the next read of the getter creates a fresh
				// tracker.
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
	       // A move to Deleted cuts every link before the state changes, so that neighbouring
	       // objects no longer point at a deleted setup.
	       if (e.NewState == ObjectState.Deleted)
	       {
	           ClearNavigationProperties();
	       }
	   }
		
		#endregion
		
		#region Deserialize
		
		protected bool IsDeserializing { get; private set; }
		
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// While this flag is set, the fixup methods and the checks in the foreign-key setters
			// return early, so values are taken in raw as the serializer assigns them.
			IsDeserializing = true;
		}
	
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false; 
			// Tracking is switched on here, so a deserialized object records all later changes. It
			// also means the Id can no longer be changed unless the state is Added, and the two
			// collections can no longer be replaced.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		#endregion
		
		#region Serialize
		
		protected bool IsSerializing { get; private set; }
		
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			// These flags are set and cleared around serialization by the data contract callbacks,
			// so code can ask whether a write is in progress.
			IsSerializing = true;
		}
	
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion

		#region IPoco

		public ValidationResults Validate()
		{
			// Runs the validation extension with a null first argument and every ruleset that
			// GetAllRulesets reports. This covers the Graph rules on the Ids and the collections
			// together with the rules on the properties.
			return this.Validate(null, this.GetAllRulesets());
		}

		/// <summary>
		/// This favors placing entity level poco validation annotations in a partial class along with helpers.
		/// </summary>
		partial void OnMetadataCreated();
		
		/// <summary>
		/// This favors placing custom constructor logic in a partial class.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Initializes a new instance of the InventorySetup class.
		/// </summary>
		public InventorySetup()
		{
			// The key is written to the field, not through the Id setter, so construction raises
			// no notification and does not touch the tracker.
			_id = System.Guid.NewGuid(); 
			
            // OnMetadataCreated is looked up by reflection as a public or non-public instance
            // method. The private partial declaration above matches that search, so the call
            // happens only when an implementation with that name exists.
            var onMetadataCreated = GetType().GetMethod("OnMetadataCreated", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (onMetadataCreated != null)
            {
                // The return value is ignored, because the method is invoked only for the effect
                // it has on this instance.
                var ignore = onMetadataCreated.Invoke(this, null);
            }			
            
			// A call to a partial method that has no implementation is removed by the language, so
			// this does nothing unless another part of the class defines OnCreated.
			OnCreated();
		}
		
		public ObjectState State
		{
		    // This is a read-only view of the tracker's state. Reading it creates the tracker if
		    // none exists yet.
		    get { return ChangeTracker.State; } 
		}
		
		#endregion
		protected virtual void ClearNavigationProperties()
		{
			// Each null assignment goes through the navigation setter, so the fixups run and reset
			// the matching Ids as described at those setters.
			InventoryControlAccountSet = null;
			DefaultProductCategory = null;
			DefaultLocation = null;
			// Clearing the collections goes through their change handlers, which unlink each
			// removed item from this setup wherever the event reports the items it removed.
			PriceLists.Clear();
			InventoryCurrencySetups.Clear();
		}

		#region Association Fixup
		
		private void FixupInventoryControlAccountSet(InventoryControlAccountSet previousValue)
		{
			// Returning here keeps deserialization from rewriting the Id or recording original
			// values while references are still being filled in.
			if (IsDeserializing)
			{
				return;
			}
		
			if (this.InventoryControlAccountSet != null)
			{
				// Writing the Id through its setter records the old key and marks this setup
				// Modified. Setting the reference to null stores Guid.Empty.
				InventoryControlAccountSetId = this.InventoryControlAccountSet.Id;
			}
			else
			{
				InventoryControlAccountSetId = System.Guid.Empty;
			}
		
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// If the stored original equals the new reference, the change was undone and the
				// record is dropped. For example, changing the set from A to B records A, and
				// changing it back from B to A then removes the entry.
				if (ChangeTracker.OriginalValues.ContainsKey("InventoryControlAccountSet") && ChangeTracker.OriginalValues["InventoryControlAccountSet"] == this.InventoryControlAccountSet)
				{
					ChangeTracker.OriginalValues.Remove("InventoryControlAccountSet");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("InventoryControlAccountSet", previousValue);
				}
				// A newly linked account set starts tracking too, so its later edits are captured
				// along with this setup's.
				if (this.InventoryControlAccountSet != null && !this.InventoryControlAccountSet.ChangeTracker.ChangeTrackingEnabled)
				{
					this.InventoryControlAccountSet.StartTracking();
				}
			}
		}
		
		private void FixupDefaultProductCategory(ProductCategory previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
		
			// The setup is removed from the old category's InventorySetups, keeping that reverse
			// collection in step with the reference here.
			if (previousValue != null && previousValue.InventorySetups.Contains(this))
			{
				previousValue.InventorySetups.Remove(this);
			}
		
			if (DefaultProductCategory != null)
			{
				// The Contains check keeps the setup from being added twice when the category's
				// own handler has already added it.
				if (!DefaultProductCategory.InventorySetups.Contains(this))
				{
					DefaultProductCategory.InventorySetups.Add(this);
				}
				// The Id is copied only when a category is present. Setting the reference to null
				// leaves DefaultProductCategoryId as it was.
				DefaultProductCategoryId = DefaultProductCategory.Id;
			}
		
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("DefaultProductCategory") && ChangeTracker.OriginalValues["DefaultProductCategory"] == DefaultProductCategory)
				{
					ChangeTracker.OriginalValues.Remove("DefaultProductCategory");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("DefaultProductCategory", previousValue);
				}
				if (DefaultProductCategory != null && !DefaultProductCategory.ChangeTracker.ChangeTrackingEnabled)
				{
					DefaultProductCategory.StartTracking();
				}
			}
		}
		
		private void FixupDefaultLocation(Location previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
		
			if (this.DefaultLocation != null)
			{
				// Same pattern as the account set: the Id follows the reference, and a null
				// reference gives Guid.Empty through the Id setter.
				DefaultLocationId = DefaultLocation.Id;
			}
			else
			{
				DefaultLocationId = System.Guid.Empty;
			}
		
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("DefaultLocation") && ChangeTracker.OriginalValues["DefaultLocation"] == DefaultLocation)
				{
					ChangeTracker.OriginalValues.Remove("DefaultLocation");
				}
				else
				{
					// Reverting to the stored original removes the record. Any other change
					// records the location that was there before.
					ChangeTracker.RecordOriginalValue("DefaultLocation", previousValue);
				}
				if (DefaultLocation != null && !DefaultLocation.ChangeTracker.ChangeTrackingEnabled)
				{
					DefaultLocation.StartTracking();
				}
			}
		}
		
		private void FixupPriceLists(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
		
			if (e.NewItems != null)
			{
				foreach (PriceList item in e.NewItems)
				{
					// Every added price list is pointed back at this setup, whether or not
					// tracking is on. Only the tracking bookkeeping below depends on
					// ChangeTrackingEnabled.
					item.InventorySetup = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							// An untracked item is started before the addition is recorded, so its
							// own later edits are also tracked.
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("PriceLists", item);
					}
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (PriceList item in e.OldItems)
				{
					// The back reference is cleared only if it still points here. A price list
					// that has already moved to another setup keeps its new owner.
					if (ReferenceEquals(item.InventorySetup, this))
					{
						item.InventorySetup = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						// The removal is recorded only while tracking is on, matching the rule for
						// additions.
						ChangeTracker.RecordRemovalFromCollectionProperties("PriceLists", item);
					}
				}
			}
		}
		
		private void FixupInventoryCurrencySetups(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
		
			if (e.NewItems != null)
			{
				foreach (InventoryCurrencySetup item in e.NewItems)
				{
					// Added currency setups are linked back to this setup the same way as price
					// lists, with tracking started and the addition recorded only while tracking
					// is on.
					item.InventorySetup = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("InventoryCurrencySetups", item);
					}
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (InventoryCurrencySetup item in e.OldItems)
				{
					// Only currency setups that still point at this setup lose their back
					// reference. The removal is recorded when tracking is on.
					if (ReferenceEquals(item.InventorySetup, this))
					{
						item.InventorySetup = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("InventoryCurrencySetups", item);
					}
				}
			}
		}
		
		#endregion


		public string SearchQuery
		{
			// The same constant string is returned for every instance, whatever its state.
			get { return "ST040,ST060"; }
		}
		
		public SysEnumPair DisplayPriceDecimalPlace
		{
			// Picks the first enum item whose WorkingValue equals PriceDecimalPlace. If no item
			// matches, for example when PriceDecimalPlace is null or holds an unknown value, it
			// returns the type's default value.
			get { return SysEnumBase<DecimalPlaceType>.Items.FirstOrDefault(it => it.WorkingValue == this.PriceDecimalPlace); }
		}
	}
}
