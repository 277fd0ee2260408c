/*
 * An entity that ties a Product and a UnitConversion together by their ids and tracks its own
 * changes for serialization. Scalar setters record original values in the ObjectChangeTracker and
 * raise PropertyChanged, and OnPropertyChanged moves the state to Modified unless it is Added or
 * Deleted. Setting a navigation property updates the matching foreign-key id, and for Product it
 * also updates that product's ProductUnitConversions collection. The serialization callbacks set a
 * flag so this fix-up is skipped while the object is being read, and they turn tracking on once
 * reading ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext {
	[KnownType(typeof(Product))]
	[KnownType(typeof(UnitConversion))]
	[DataContract(IsReference = true)]
	public class ProductUnitConversion:
		IObjectWithChangeTracker,
		IPoco,
		ISearchable,
		INotifyPropertyChanged {
		/// <summary>
		/// The constructor looks up a public instance method with this exact name and calls it if
		/// one exists.
		/// </summary>
		private const string InitializerMethodName = "INITIALIZER_METHOD_NAME";

		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;
		private Guid _id;
		private long _timeStamp;
		private int _sequence;
		private Guid? _productId;
		private Guid _unitConversionId;
		private Product _product;
		private UnitConversion _unitConversion;
		private PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProductUnitConversion" /> class.
		/// </summary>
		public ProductUnitConversion() {
			// Every new instance gets a fresh key here, before the optional initializer runs, so
			// the initializer can still overwrite it.
			_id = Guid.NewGuid();
			var initializer = GetType().GetMethod(InitializerMethodName, BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null) {
				initializer.Invoke(this, null);
			}
		}
		
		
		/// <summary>
		/// Gets the current change state of this object.
		/// </summary>
		public ObjectState State {
			get {
				return ChangeTracker.State;
			}
		}
		/// <summary>
		/// Gets or sets the metadata for this object.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata {
			get {
				return _metadata;
			}
			set {
				_metadata = value;
			}
		}

		/// <summary>
		/// Gets the extended column values of this object.
		/// </summary>
		public Dictionary<string, object> ExtendedColumns {
			get {
				if (_extendedColumns == null) {
					_extendedColumns = new Dictionary<string, object>();
				}
				return _extendedColumns;
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public Guid Id {
			get {
				return _id;
			}
			set {
				// The key can change only while tracking is off or the state is Added. For
				// example, a deserialized object with tracking on in any other state throws here.
				if (_id != value) {
					if (ChangeTracker.ChangeTrackingEnabled) {
						if (ChangeTracker.State != ObjectState.Added) {
							throw new InvalidOperationException("The object has been changed, the primary key can no longer be changed.");
						}
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp {
			get {
				return _timeStamp;
			}
			set {
				if (_timeStamp != value) {
					// The previous value is recorded before it is overwritten, so the tracker can
					// report what the value was before this change.
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public int Sequence {
			get {
				return _sequence;
			}
			set {
				if (_sequence != value) {
					_sequence = value;
					OnPropertyChanged("Sequence");
				}
			}
		}
		
		
		[DataMember(EmitDefaultValue = false)]
		public Guid? ProductId {
			get {
				return _productId;
			}
			set {
				// Set any navigation properties to null if the related ID has changed.
				if (_productId != value) {
					ChangeTracker.RecordOriginalValue("ProductId", _productId);
					// A loaded Product whose Id no longer matches is dropped. That assignment
					// reenters this setter through SetProduct with null, and then the next line
					// writes the requested value over it. The check is skipped during
					// deserialization so a Product that has already been read stays attached.
					if (!IsDeserializing && Product != null && Product.Id != value) Product = null;
					_productId = value;
					OnPropertyChanged("ProductId");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		public Guid UnitConversionId {
			get {
				return _unitConversionId;
			}
			set {
				// Set any navigation properties to null if the related ID has changed.
				if (_unitConversionId != value) {
					ChangeTracker.RecordOriginalValue("UnitConversionId", _unitConversionId);
					// Same pattern as ProductId. The nested SetUnitConversion call briefly sets
					// the id to Guid.Empty, and then the requested value replaces it.
					if (!IsDeserializing && UnitConversion != null && UnitConversion.Id != value) UnitConversion = null;
					_unitConversionId = value;
					OnPropertyChanged("UnitConversionId");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public Product Product {
			get {
				return _product;
			}
			set {
				if (_product != value) {
					var oldValue = _product;
					_product = value;
					// The field is assigned first so that SetProduct sees the new Product through
					// the property and gets the old one as its argument.
					// OnNavigationPropertyChanged does not mark the object Modified, but the
					// ProductId change made inside SetProduct does.
					SetProduct(oldValue);
					OnNavigationPropertyChanged("Product");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public UnitConversion UnitConversion {
			get {
				return _unitConversion;
			}
			set {
				if (_unitConversion != value) {
					var oldValue = _unitConversion;
					_unitConversion = value;
					SetUnitConversion(oldValue);
					OnNavigationPropertyChanged("UnitConversion");
				}
			}
		}
		
		
		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void OnPropertyChanged(String propertyName) {
			// Added and Deleted are kept as they are, because an edit does not make a new or
			// removed object merely modified.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null) {
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event. Does not set the change tracker to modified.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void OnNavigationPropertyChanged(String propertyName) {
			if (_propertyChanged != null) {
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Implemented explicitly, so handlers can subscribe only through an INotifyPropertyChanged
		/// reference.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
			add {
				_propertyChanged += value;
			}
			remove {
				_propertyChanged -= value;
			}
		}

		/// <summary>
		/// Gets the change tracker for this object.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker {
			get {
				// The tracker is created lazily and always wired to HandleObjectStateChanging, so
				// State and the setters never see a null tracker.
				if (_changeTracker == null) {
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set {
				// The handler is detached from a replaced tracker, so the old tracker can no
				// longer clear this object's navigation properties.
				if (_changeTracker != null) {
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				if (_changeTracker != null) {
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}

		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
			// On the move to Deleted, both references are cleared. Through SetProduct and
			// SetUnitConversion, this removes the object from its product's collection, sets
			// ProductId to null and sets UnitConversionId to Guid.Empty.
			if (e.NewState == ObjectState.Deleted) {
				ClearNavigationProperties();
			}
		}
		
		private bool _isDeserializing;
		/// <summary>
		/// Gets a value indicating whether this object is being deserialized.
		/// </summary>
		protected bool IsDeserializing {
			get {
				return _isDeserializing;
			}
			private set {
				_isDeserializing = value;
			}
		}
		
		[System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context) {
			IsDeserializing = true;
		}
		[System.Runtime.Serialization.OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context) {
			IsDeserializing = false;
			// Tracking is enabled once deserialization finishes, so an object that arrives over
			// the wire starts recording changes at once.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		
		private bool _isSerializing;
		/// <summary>
		/// Gets a value indicating whether this object is being serialized.
		/// </summary>
		protected bool IsSerializing {
			get {
				return _isSerializing;
			}
			private set {
				_isSerializing = value;
			}
		}
		
		[System.Runtime.Serialization.OnSerializing]
		public void OnSerializingMethod(StreamingContext context) {
			IsSerializing = true;
		}
		[System.Runtime.Serialization.OnSerialized]
		public void OnSerializedMethod(StreamingContext context) {
			IsSerializing = false;
		}
		protected virtual void ClearNavigationProperties() {
			Product = null;
			UnitConversion = null;
		}
		
		/// <summary>
		/// Keeps both sides of the Product link in step. The object is moved out of the old
		/// product's collection and into the new one, and ProductId follows the new product. When
		/// skipIdUpdates is true, clearing the product leaves ProductId unchanged.
		/// </summary>
		private void SetProduct(Product oldValue, bool skipIdUpdates = false) {
			if (IsDeserializing) return;
			
			if (oldValue != null) {
				if (oldValue.ProductUnitConversions.Contains(this)) oldValue.ProductUnitConversions.Remove(this);
			}
			if (Product != null) {
				if (!Product.ProductUnitConversions.Contains(this)) Product.ProductUnitConversions.Add(this);
				ProductId = Product.Id;
			} else if (!skipIdUpdates) {
				ProductId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled) {
				// A change back to the original reference removes the recorded original instead of
				// storing it again. For example, with A→B→A, the first change records A, and the
				// second finds A equal to the new value and removes the entry.
				if (ChangeTracker.OriginalValues.ContainsKey("Product") && ChangeTracker.OriginalValues["Product"] == Product) {
					ChangeTracker.OriginalValues.Remove("Product");
				} else {
					ChangeTracker.RecordOriginalValue("Product", oldValue);
				}
				// A newly attached product that is not yet tracking is started, so that its own
				// edits are recorded too.
				if (Product != null && !Product.ChangeTracker.ChangeTrackingEnabled) Product.StartTracking();
			}
		}
		
		/// <summary>
		/// Works like SetProduct, but there is no reverse collection to update. Because
		/// UnitConversionId is not nullable, a missing UnitConversion is stored as Guid.Empty.
		/// </summary>
		private void SetUnitConversion(UnitConversion oldValue) {
			if (IsDeserializing) return;
			
			if (UnitConversion != null) {
				UnitConversionId = UnitConversion.Id;
			} else {
				UnitConversionId = Guid.Empty;
			}
			if (ChangeTracker.ChangeTrackingEnabled) {
				if (ChangeTracker.OriginalValues.ContainsKey("UnitConversion") && ChangeTracker.OriginalValues["UnitConversion"] == UnitConversion) {
					ChangeTracker.OriginalValues.Remove("UnitConversion");
				} else {
					ChangeTracker.RecordOriginalValue("UnitConversion", oldValue);
				}
				if (UnitConversion != null && !UnitConversion.ChangeTracker.ChangeTrackingEnabled) UnitConversion.StartTracking();
			}
		}
		
		/// <summary>
		/// Validate this instance of ProductUnitConversion.
		/// </summary>
		public ValidationResults Validate() {
			// Validation runs against every ruleset found for this type, which includes the
			// "Graph" ruleset declared on UnitConversionId.
			return IPocoExtension.Validate<ProductUnitConversion>(this, null, IPocoExtension.GetAllRulesets<ProductUnitConversion>(this));
		}
		
		public string SearchQuery {
			// A SQL expression that joins the product's text columns, the unit conversion's
			// external id, this row's Id and its Sequence into one searchable string. Each column
			// is wrapped in ISNULL because in SQL Server a NULL operand of + makes the whole
			// result NULL. nvarchar(36) fits the text form of a GUID, and nvarchar(11) fits any
			// int, including -2147483648.
			get { return "ISNULL(Product.NumberProduced, N'') + ' ' + ISNULL(Product.ExternalProductId, N'') + ' ' + ISNULL(Product.Name, N'') + ' ' + ISNULL(Product.Brand, N'') + ' ' + ISNULL(Product.Description, N'') + ' ' + ISNULL(Product.MarketingDescription, N'') + ' ' + ISNULL(UnitConversion.ExternalUnitConversionId, N'') + ' ' + ISNULL(CAST(ProductUnitConversion.Id AS nvarchar(36)), N'') + ' ' + ISNULL(CAST(ProductUnitConversion.Sequence AS nvarchar(11)), N'')"; }
		}
	}
}
