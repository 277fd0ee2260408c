/*
 * Holds one serial number record: a Guid key, a timestamp, the number text, an optional product
 * key, two status strings and links to a Product and to SaleLineSerialNumber items. Every scalar
 * setter reports through OnPropertyChanged, which marks the change tracker Modified unless the
 * object is Added or Deleted. Setting Product runs FixupProduct, which moves this object between
 * products' SerialNumbers lists and copies the product key into ProductId. Changes to
 * SaleLineSerialNumbers point each item back at this object and are recorded on the tracker.
 * Serialization callbacks toggle flags so that fixups are skipped while deserializing, and
 * tracking is switched on once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// SerialNumber object
	/// </summary>
	[DataContract(IsReference = true)]
	[KnownType(typeof(SaleLineSerialNumber))][KnownType(typeof(Product))]
	public class SerialNumber : global::WELMEVEX.Core.Poco.IObjectWithChangeTracker, global::WELMEVEX.Core.Poco.IPoco, global::WELMEVEX.Core.Poco.ISearchable, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Exposed only through Metadata, which serializes it with Order 99 so it comes after the
		/// other members.
		/// </summary>
		private global::WELMEVEX.Core.Poco.PocoMetadata _metadata;
		/// <summary>
		/// Created on first read of ChangeTracker, which also subscribes HandleObjectStateChanging
		/// to it.
		/// </summary>
		private global::WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
		/// <summary>
		/// Serialized directly as a field; with EmitDefaultValue false it is left out of the output
		/// while still null, and ExtendedColumns creates it on first read.
		/// </summary>
		[DataMember(EmitDefaultValue = false)] private Dictionary<string,object> extendedColumns;
		private global::System.Guid _id;
		private global::System.Int64 _timeStamp;
		private global::System.String _number;
		/// <summary>
		/// Null means no product is linked; FixupProduct writes null here when Product is cleared.
		/// </summary>
		private global::System.Nullable<Guid> _productId;
		private global::System.String _serialNumberStatus;
		private global::System.String _serialCreateFrom;
		private global::WELMEVEX.Galvitix.PocoContext.Product _product;
		/// <summary>
		/// Stays null until SaleLineSerialNumbers is first read or assigned.
		/// </summary>
		private global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber> _saleLineSerialNumbers;

		/// <summary>
		/// Initializes a new instance of the <see cref="SerialNumber" /> class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public SerialNumber() {
			// Writes the field directly, bypassing the Id setter, so no key check, notification or
			// state change happens during construction.
			this._id = Guid.NewGuid();
			
	// Looks up a public instance method by this exact name string; GetMethod returns null when the
	// type has none, and then nothing is invoked.
	global::System.Reflection.MethodInfo method = this.GetType().GetMethod("ToString('', '')", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public);
			
	if (method != null)
	{
		// A null argument array calls the method with no arguments, and its return value is
		// discarded.
		method.Invoke(this, null);
	}
		}

		/// <summary>
		/// Gets the display SerialNumberStatus.
		/// </summary>
		/// <value>
		/// The display value.
		/// </value>
		public global::WELMEVEX.Core.Poco.SysEnumPair DisplaySerialNumberStatus
		{
			get {
					// Compares the stored status string with each item's WorkingValue and returns
					// the first match, or null when the status is null or no item matches.
					return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.SerialNumberStatusType>.Items.FirstOrDefault(x => x.WorkingValue == this.SerialNumberStatus);
			}
		}

		/// <summary>
		/// Gets the display SerialCreateFrom.
		/// </summary>
		/// <value>
		/// The display value.
		/// </value>
		public global::WELMEVEX.Core.Poco.SysEnumPair DisplaySerialCreateFrom
		{
			get {
					// SerialCreateFrom may be null (its validator ignores nulls), in which case no
					// item matches and this returns null.
					return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.SerialCreateFromType>.Items.FirstOrDefault(x => x.WorkingValue == this.SerialCreateFrom);
			}
		}

		/// <summary>
		/// Gets the current state of the object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Core.Poco.ObjectState State
		{
			// Reading ChangeTracker here creates a tracker if none exists, so State never fails on
			// a fresh object.
			get { return this.ChangeTracker.State; }
		}

		/// <summary>
		/// Gets or sets the metadata.
		/// </summary>
		/// <value>
		/// The metadata.
		/// </value>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 99)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Core.Poco.PocoMetadata Metadata {
			get { return this._metadata; }
			set { this._metadata = value; }
		}

		/// <summary>
		/// Never returns null and has no setter; callers add entries to the dictionary it hands
		/// back, which is created on first access.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			get {
				if(this.extendedColumns == null) {
				  this.extendedColumns = new Dictionary<string, object>();
				}
				return this.extendedColumns;
			}
		}

        #region Primitive Properties

		/// <summary>
		/// Primary key of the record, compared by value in the setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Guid Id
		{
			get { return this._id; }
			set {
				if(this._id != value) {
					// A key change is refused only when tracking is on and the state is not Added;
					// an untracked or newly added object may change its Id freely, and no original
					// value is recorded for it.
					if(this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Added) {
						throw new global::System.InvalidOperationException("The property Id is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
					}
					this._id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Int64 TimeStamp
		{
			get { return this._timeStamp; }
			set {
				if(this._timeStamp != value) {
					// The old value is recorded before being overwritten so the tracker still has
					// it after the change.
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
					this._timeStamp = value;
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}

		/// <summary>
		/// The attributes require a non-null value of 1 to 24 characters, but the setter stores
		/// anything; the rules apply only when Validate runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSerialNumberNumberLength__")]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 24, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSerialNumberNumberLength__")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.String Number
		{
			get { return this._number; }
			set {
				// String inequality compares text, so assigning equal text raises no notification
				// and leaves State alone.
				if(this._number != value) {
					this._number = value;
					this.OnPropertyChanged("Number");
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Nullable<Guid> ProductId
		{
			get { return this._productId; }
			set {
				if(this._productId != value) {
					// The original key is recorded before the Product check, so it is kept even
					// when the Product link is dropped below.
					this.ChangeTracker.RecordOriginalValue("ProductId", this._productId);
					// Keeps key and reference in agreement: with Product.Id = A, assigning
					// ProductId = B sets Product to null, whose fixup briefly sets ProductId to
					// null through this setter; control then returns here and B is stored, ending
					// with Product null and ProductId B. Skipped while deserializing so incoming
					// values do not clear each other.
					if(!this.IsDeserializing && this.Product != null && this.Product.Id != value) {
						this.Product = null;
					}
					this._productId = value;
					this.OnPropertyChanged("ProductId");
				}
			}
		}

		/// <summary>
		/// Required: must be non-null and 1 to 255 characters when validated;
		/// DisplaySerialNumberStatus resolves it against SerialNumberStatusType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSerialNumberSerialNumberStatusLength_")]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSerialNumberSerialNumberStatusLength_")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.String SerialNumberStatus
		{
			get { return this._serialNumberStatus; }
			set {
				if(this._serialNumberStatus != value) {
					this._serialNumberStatus = value;
					this.OnPropertyChanged("SerialNumberStatus");
				}
			}
		}

		/// <summary>
		/// IgnoreNulls lets null pass validation; any non-null value must be at most 255
		/// characters.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSerialNumberSerialCreateFromLength_")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.String SerialCreateFrom
		{
			get { return this._serialCreateFrom; }
			set {
				if(this._serialCreateFrom != value) {
					this._serialCreateFrom = value;
					this.OnPropertyChanged("SerialCreateFrom");
				}
			}
		}

        #endregion

        #region Navigation Properties

		/// <summary>
		/// Reference to the owning product; kept in step with ProductId by FixupProduct.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Galvitix.PocoContext.Product Product
		{
			get { return this._product; }
			set {
				// Compares references, so assigning the same object does nothing, while a
				// different object with the same Id still runs the fixup.
				if(!ReferenceEquals(this._product, value)) {
					var previousValue = this._product;
					// The field is assigned first because FixupProduct reads this.Product as the
					// new value and gets the old one only through its argument.
					this._product = value;
					FixupProduct(previousValue);
					this.OnNavigationPropertyChanged("Product");
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidator(typeof(global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber), Ruleset = "Graph")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber> SaleLineSerialNumbers
		{
			get {
				if(this._saleLineSerialNumbers == null) {
					this._saleLineSerialNumbers = new global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber>();
					// Subscribing at creation means every later add or remove on the collection
					// passes through FixupSaleLineSerialNumbers.
					this._saleLineSerialNumbers.CollectionChanged += FixupSaleLineSerialNumbers;
				}
				return this._saleLineSerialNumbers;
			}
			set {
				if(!ReferenceEquals(this._saleLineSerialNumbers, value)) {
					// Swapping the whole collection is allowed only on an untracked object; adding
					// to or removing from the existing collection is the tracked route.
					if(this.ChangeTracker.ChangeTrackingEnabled) {
						throw new InvalidOperationException("Cannot set attribute 'SaleLineSerialNumbers' while change tracking is enabled. To Enable fixup of navigation properties you must either attach the context the entity is loaded from, set the property on a non-tracked entity or turn off change tracking during property set by calling StopTracking() on the entity first.");
					}
					if(this._saleLineSerialNumbers != null) {
						// The old collection is unsubscribed so edits to it no longer touch this
						// object; items already in the new collection are not run through the
						// fixup, only its later changes.
						this._saleLineSerialNumbers.CollectionChanged -= FixupSaleLineSerialNumbers;
					}
					this._saleLineSerialNumbers = value;
					if(this._saleLineSerialNumbers != null) {
						this._saleLineSerialNumbers.CollectionChanged += FixupSaleLineSerialNumbers;
					}
					this.OnNavigationPropertyChanged("SaleLineSerialNumbers");
				}
			}
		}

        #endregion

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
			// The public interface event forwards to the private _PropertyChanged event, which
			// every notification method raises.
			add { _PropertyChanged += value; }
			remove { _PropertyChanged -= value; }
		}

		/// <summary>
		/// Keeps subscribers out of the serialized form of the object.
		/// </summary>
		[field: NonSerialized]
		private event global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

		/// <summary>
		/// Called when a property value changes.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName) {
			// This runs whether or not tracking is enabled: any scalar change turns Unchanged into
			// Modified, while Added and Deleted stay as they are.
			if(this.ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Added && this.ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Deleted) {
				this.ChangeTracker.State = global::WELMEVEX.Core.Poco.ObjectState.Modified;
			}
			if (this._PropertyChanged != null)
			{
				this._PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called when a navigation property changes.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName) {
			// Navigation changes only notify listeners; unlike OnPropertyChanged they never touch
			// State.
			if (this._PropertyChanged != null)
			{
				this._PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Gets or sets the change tracker for the object.
		/// </summary>
		/// <value>
		/// The change tracker.
		/// </value>
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
		{
			// Never returns null: a missing tracker is created and wired to
			// HandleObjectStateChanging on first use.
			get {
				if(this._changeTracker == null) {
					this._changeTracker = new global::WELMEVEX.Core.Poco.ObjectChangeTracker();
					this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return this._changeTracker;
			}
			set {
				// Detaching from the old tracker first stops a discarded tracker from still
				// triggering ClearNavigationProperties; assigning null is allowed, and the next
				// read creates a new tracker.
				if(this._changeTracker != null) {
					this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				this._changeTracker = value;
				if(this._changeTracker != null) {
					this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}

		/// <summary>
		/// Handles the object state changing event.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="global::WELMEVEX.Core.Poco.ObjectStateChangingEventArgs" /> instance containing the event data.</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, global::WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e) {
			// Only a move to Deleted matters: the object then drops its product link and empties
			// its sale line collection.
			if (e.NewState == global::WELMEVEX.Core.Poco.ObjectState.Deleted) {
				this.ClearNavigationProperties();
			}
		}

		/// <summary>
		/// Read by the ProductId setter and by both fixup methods to skip relationship work while
		/// members are being filled in.
		/// </summary>
		private bool _isDeserializing;
		/// <summary>
		/// Gets a value indicating whether this instance is deserializing.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
		/// </value>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get { return this._isDeserializing; } private set { this._isDeserializing = value; } }
		/// <summary>
		/// Called on deserializing.
		/// </summary>
		/// <param name="context">The context.</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// Set before any member is read, so setters and fixups run during deserialization do
			// no relationship work.
			this.IsDeserializing = true;
		}

		/// <summary>
		/// Called on deserialized.
		/// </summary>
		/// <param name="context">The context.</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			// Clearing the flag first lets the later tracking switch and any following edits run
			// fixups again.
			this.IsDeserializing = false;
			// Tracking is switched on after every deserialization, whatever it was before
			// serializing.
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}

		private bool _isSerializing;
		/// <summary>
		/// Gets a value indicating whether this instance is serializing.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is serializing; otherwise, <c>false</c>.
		/// </value>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get { return this._isSerializing; } private set { this._isSerializing = value; } }
		/// <summary>
		/// Called on serializing.
		/// </summary>
		/// <param name="context">The context.</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			// Set at the start of serialization and cleared again in OnSerializedMethod.
			this.IsSerializing = true;
		}

		/// <summary>
		/// Called on serialized.
		/// </summary>
		/// <param name="context">The context.</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			this.IsSerializing = false;
		}

		/// <summary>
		/// Clears the navigation properties.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties() {
			// Setting Product to null goes through FixupProduct, which removes this object from
			// the product's SerialNumbers and sets ProductId to null.
			this.Product = null;
			// Clearing the collection raises its change event, which runs
			// FixupSaleLineSerialNumbers for the removed items.
			this.SaleLineSerialNumbers.Clear();
		}

		/// <summary>
		/// Fixups the product.
		/// </summary>
		/// <param name="previousValue">The previous value.</param>
		/// <param name="skipKeys">if set to <c>true</c> [skip keys].</param>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupProduct(global::WELMEVEX.Galvitix.PocoContext.Product previousValue, bool skipKeys = false) {
			// While deserializing, neither side's collections nor the key are touched.
			if (this.IsDeserializing)
			{
				return;
			}

			// Detach from the old product first so this object is never listed under two products.
			if (previousValue != null && previousValue.SerialNumbers.Contains(this))
			{
				previousValue.SerialNumbers.Remove(this);
			}

			if (this.Product != null)
			{
				// The Contains check keeps this object from being added twice when the product's
				// list already holds it.
				if (!this.Product.SerialNumbers.Contains(this))
				{
					this.Product.SerialNumbers.Add(this);
				}
				// Goes through the ProductId setter; since the Ids now match, that setter keeps
				// Product and only records and stores the key.
				this.ProductId = this.Product.Id;
			}
			else if (!skipKeys)
			{
				// Reached only when Product is null and skipKeys is false; calls in this class
				// always take the default false.
				this.ProductId = null;
			}

			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// If the original recorded for Product is the object just assigned, the
				// relationship is back where it started and the entry is removed; otherwise the
				// previous product is recorded.
				if (this.ChangeTracker.OriginalValues.ContainsKey("Product") && (global::WELMEVEX.Galvitix.PocoContext.Product) this.ChangeTracker.OriginalValues["Product"] == this.Product)
				{
					this.ChangeTracker.OriginalValues.Remove("Product");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Product", previousValue);
				}
				// A newly linked product that is not tracked yet is started, so both ends of the
				// link are tracked together.
				if (this.Product != null && !this.Product.ChangeTracker.ChangeTrackingEnabled)
				{
					this.Product.StartTracking();
				}
			}
		}

		/// <summary>
		/// Fixups the sale line serial numbers.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupSaleLineSerialNumbers(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// No back-references are set and no additions or removals are recorded while
			// deserializing.
			if (this.IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber item in e.NewItems)
				{
					// Each added item is pointed back at this serial number before its addition is
					// recorded.
					item.SerialNumber = this;
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							// An untracked item is started so the added relationship is tracked on
							// both sides.
							item.StartTracking();
						}
						this.ChangeTracker.RecordAdditionToCollectionProperties("SaleLineSerialNumbers", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber item in e.OldItems)
				{
					// The item's back-reference is cleared only if it still points here, so an
					// item already moved to another serial number keeps its new link.
					if (ReferenceEquals(item.SerialNumber, this))
					{
						item.SerialNumber = null;
					}
					// Removals are recorded only while tracking is on; untracked removals leave no
					// trace on the tracker.
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						this.ChangeTracker.RecordRemovalFromCollectionProperties("SaleLineSerialNumbers", item);
					}
				}
			}
		}

        #region Validation

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>The validation results.</returns>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			// Runs this type's validation attributes, such as the Number and status length rules,
			// against the rulesets returned by GetAllRulesets.
			return this.Validate<global::WELMEVEX.Galvitix.PocoContext.SerialNumber>(null, this.GetAllRulesets());
		}

		#endregion
        #region Search

		/// <summary>
		/// Gets the search query.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get {
				// Comma-separated names of the properties searched for this type: the number text
				// and the status.
				return 
	"Number, SerialNumberStatus"
	;
			}
		}

		#endregion
	}
}
