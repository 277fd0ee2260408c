/*
 * Holds one product search entry: a type code, an optional value and date, the key of a required
 * Product and an optional Supplier. It adds change tracking, property-change events, data-contract
 * serialization and rule-based validation. Scalar setters record original values where they call
 * RecordOriginalValue and then call OnPropertyChanged, which moves the tracker to Modified.
 * Navigation setters run the Fixup methods, which copy the related object's Id into the foreign
 * key, keep the Product's ProductSearches collection in step, and record original references.
 * While deserializing, every fixup and key-driven navigation drop is skipped. A tracker change to
 * Deleted clears both navigations.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    // ProductSearch
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true), System.Runtime.Serialization.KnownTypeAttribute(typeof(WELMEVEX.Galvitix.PocoContext.Product)), System.Runtime.Serialization.KnownTypeAttribute(typeof(WELMEVEX.Galvitix.PocoContext.Supplier))]
    public partial class ProductSearch: WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, System.ComponentModel.INotifyPropertyChanged, WELMEVEX.Core.Poco.ISearchable
    {
        private System.Guid _id;
        private long _timeStamp;
        private string _type;
        private string _value;
        private System.Guid _productId;
        private System.Nullable<System.Guid> _supplierId;
        private System.Nullable<System.DateTime> _date;
        private WELMEVEX.Galvitix.PocoContext.Product _product;
        private WELMEVEX.Galvitix.PocoContext.Supplier _supplier;
        private WELMEVEX.Core.Poco.PocoMetadata _metadata;
        /// <summary>
        /// Serialized only when not null, so an empty entity carries no extra-columns element.
        /// Created on demand by ExtendedColumns.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] private System.Collections.Generic.Dictionary<string,object> extendedColumns;

        #region Constructors

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public ProductSearch()
        {
            // A fresh Guid is assigned here, so a new entity has a key before anything else runs.
            this._id = System.Guid.NewGuid();
            // Looks up a public instance method whose name is held in a resource string. If the
            // type has one, it is invoked with no arguments, and its return value is not used.
            System.Reflection.MethodInfo customInitMethod = GetType().GetMethod(Properties.Resources.WELMEVEXUtilitiesLibrary,System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (customInitMethod != null)
            {
                object result = customInitMethod.Invoke(this, null);
            }
        }

        #endregion

        /// <summary>
        /// Matches Type against the WorkingValue of each ProductSearchType entry and returns the
        /// first hit. When no entry matches, FirstOrDefault yields the default value.
        /// </summary>
        public WELMEVEX.Core.Poco.SysEnumPair DisplayType
        {
            get
            {
                return System.Linq.Enumerable.FirstOrDefault(WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.ProductSearchType>.Items, i => i.WorkingValue == Type);
            }
        }


        #region Public Scalar Properties
        /// <summary>
        /// Reading State goes through ChangeTracker, which creates and subscribes a tracker on
        /// first access.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")] public WELMEVEX.Core.Poco.ObjectState State { get { return ChangeTracker.State; } }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)] public WELMEVEX.Core.Poco.PocoMetadata Metadata { get { return this._metadata; } set { this._metadata = value; } }
        /// <summary>
        /// Lazily creates the dictionary, so callers can add entries without a null check.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")] public System.Collections.Generic.Dictionary<string,object> ExtendedColumns { get { if (extendedColumns == null) { extendedColumns = new System.Collections.Generic.Dictionary<string, object>(); } return extendedColumns; } }
        /// <summary>
        /// Only a real change does anything. With tracking on, changing the key is allowed only
        /// while the entity is Added, otherwise it throws. The old key is not recorded as an
        /// original value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public System.Guid Id { get { return _id; }set { if (_id != value) { if (ChangeTracker.ChangeTrackingEnabled) { if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added) throw new System.InvalidOperationException(Properties.Resources.POCO_IdentityPropertyChange + System.Environment.NewLine + Properties.Resources.POCO_SetAceptTransaction); } this._id = value; OnPropertyChanged("Id"); } } }
        /// <summary>
        /// The previous stamp is recorded before it is overwritten, so the tracker can report what
        /// was loaded.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public long TimeStamp { get { return _timeStamp; }set { if (_timeStamp != value) { ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp); this._timeStamp = value; OnPropertyChanged("TimeStamp"); } } }
        /// <summary>
        /// Type is required and must be 1 to 255 characters. Its setter records no original value
        /// and only raises the change.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName="ErrorProductSearchTypeLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorProductSearchTypeLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public string Type { get { return _type; }set { if (_type != value) { this._type = value; OnPropertyChanged("Type"); } } }
        /// <summary>
        /// IgnoreNulls lets Value be null. A non-null value may be 0 to 255 characters.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorProductSearchValueLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public string Value { get { return _value; }set { if (_value != value) { this._value = value; OnPropertyChanged("Value"); } } }
        /// <summary>
        /// The Guid check applies only when the Graph ruleset is validated. Example: Product.Id is
        /// A and ProductId is set to B. Product becomes null, FixupProduct removes this entry from
        /// A's ProductSearches, and then the key is stored as B. During deserialization the Product
        /// reference is left alone.
        /// </summary>
        [WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public System.Guid ProductId { get { return _productId; }set { if (_productId != value) { ChangeTracker.RecordOriginalValue("ProductId", _productId); if (!IsDeserializing) { if (this.Product != null) { if (this.Product.Id != value) { this.Product = null; } } } this._productId = value; OnPropertyChanged("ProductId"); } } }
        /// <summary>
        /// Same pattern as ProductId, with one added step. Setting Supplier to null runs
        /// FixupSupplier, which sets SupplierId to null through this setter in a nested call. The
        /// outer call then stores the requested value, so the final key is still the one passed in.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public System.Nullable<System.Guid> SupplierId { get { return _supplierId; }set { if (_supplierId != value) { ChangeTracker.RecordOriginalValue("SupplierId", _supplierId); if (!IsDeserializing) { if (this.Supplier != null) { if (this.Supplier.Id != value) { this.Supplier = null; } } } this._supplierId = value; OnPropertyChanged("SupplierId"); } } }
        /// <summary>
        /// Date records no original value. Like the other scalars, it only marks the entity
        /// modified and raises the event.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public System.Nullable<System.DateTime> Date { get { return _date; }set { if (_date != value) { this._date = value; OnPropertyChanged("Date"); } } }
        #endregion

        #region Public Navigation Properties
        /// <summary>
        /// Compares by reference, not equality, so assigning a different but equal instance still
        /// triggers fixup. Fixup runs before the event, so listeners see the updated ProductId and
        /// collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public WELMEVEX.Galvitix.PocoContext.Product Product { get { return _product; }set { if (!ReferenceEquals(_product, value)) { var previousValue = this._product; this._product = value; FixupProduct(previousValue); OnNavigationPropertyChanged("Product"); } } }
        /// <summary>
        /// Unlike Product, no back collection is maintained here. FixupSupplier only syncs
        /// SupplierId and the tracker's original values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)] public WELMEVEX.Galvitix.PocoContext.Supplier Supplier { get { return _supplier; }set { if (!ReferenceEquals(_supplier, value)) { var previousValue = this._supplier; this._supplier = value; FixupSupplier(previousValue); OnNavigationPropertyChanged("Supplier"); } } }
        #endregion

        #region ChangeTracking
        /// <summary>
        /// Any scalar change moves an Unchanged or Modified entity to Modified. Added and Deleted
        /// are kept, because a new or removed row must stay inserted or deleted.
        /// ChangeTrackingEnabled is not checked here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added && ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Navigation changes notify listeners but leave State as it is. The key change made during
        /// fixup already goes through OnPropertyChanged.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface. Handlers are stored in the private _propertyChanged event.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized with the entity, so tracker state travels with it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0"), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and hooked to HandleObjectStateChanging, so the Deleted handling
                // works even when no tracker was assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker before replacing it, so a discarded tracker can no
                // longer clear this entity's navigations.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // A null assignment leaves no tracker. The next getter call then creates a fresh
                // one.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
        {
            // On the move to Deleted, both references are dropped. The Product fixup removes this
            // entry from its ProductSearches, and the Supplier fixup sets SupplierId to null.
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Deserialisation Methods
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        bool _isDeserializing;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.Runtime.Serialization.OnDeserializing, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Members arrive in the serializer's order. The flag stops setters and fixups from
            // clearing references or rewriting keys mid-load.
            IsDeserializing = true;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.Runtime.Serialization.OnDeserialized, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Once loading ends, fixup runs normally again, and tracking is switched on for the
            // rebuilt object.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Serialisation Methods

        /// <summary>
        /// Toggled around serialization by the callbacks below. It is protected so subclasses can
        /// read it.
        /// </summary>
        bool _isSerializing;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.Runtime.Serialization.OnSerializing, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public void OnSerializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsSerializing = true;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.Runtime.Serialization.OnSerialized, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public void OnSerializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        #region Association Fixup

        /// <summary>
        /// Called when the state changes to Deleted. It goes through the setters so the fixups
        /// update keys, collections and original values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Product = null;
            this.Supplier = null;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void FixupProduct(WELMEVEX.Galvitix.PocoContext.Product previousValue)
        {
            // During deserialization both sides are being rebuilt, so no collection or key changes
            // are made.
            if (IsDeserializing)
            {
                return;
            }
            // Detaches this entry from the old Product's collection. The Contains check avoids a
            // second removal.
            if (previousValue != null)
            {
                if (previousValue.ProductSearches.Contains(this))
                {
                    previousValue.ProductSearches.Remove(this);
                }
            }
            // Attaches to the new Product and copies its Id into ProductId. A null Product leaves
            // ProductId unchanged, since the key is required.
            if (this.Product != null)
            {
                if (!this.Product.ProductSearches.Contains(this))
                {
                    this.Product.ProductSearches.Add(this);
                }
                ProductId = this.Product.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: Product goes from A to B, and A is recorded. If it is later set back to
                // A, the entry equals the current reference and is removed, so the navigation no
                // longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Product") && ChangeTracker.OriginalValues["Product"] == this.Product)
                {
                    ChangeTracker.OriginalValues.Remove("Product");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Product", previousValue);
                }
                if (this.Product != null)
                {
                    // A newly attached Product that is not tracking is started, so changes on it
                    // are tracked along with this entity.
                    if (!this.Product.ChangeTracker.ChangeTrackingEnabled)
                    {
                        WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(this.Product);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike Product, a null Supplier clears SupplierId, because the key is nullable. skipKeys
        /// would keep the key, but no caller in this file passes true.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        private void FixupSupplier(WELMEVEX.Galvitix.PocoContext.Supplier previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.Supplier != null)
            {
                SupplierId = this.Supplier.Id;
            }
            else if (!skipKeys)
            {
                SupplierId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value handling as FixupProduct: setting back the recorded
                // reference drops the entry, and any other change records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Supplier") && ChangeTracker.OriginalValues["Supplier"] == this.Supplier)
                {
                    ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }
                if (this.Supplier != null)
                {
                    // A newly attached Supplier that is not tracking is started.
                    if (!this.Supplier.ChangeTracker.ChangeTrackingEnabled)
                    {
                        WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(this.Supplier);
                    }
                }
            }
        }
        #endregion

        #region Validation and Search

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            // Validates against every ruleset GetAllRulesets returns for this type. The Graph-only
            // ProductId check runs when that ruleset is among them.
            return WELMEVEX.Core.Poco.IPocoExtension.Validate<ProductSearch>(this, null, WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<ProductSearch>(this));
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage, System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext","1.0.0.0")]
        public string SearchQuery
        {
            // The query text comes from the resource file, not from this entity's values.
            get { return Properties.Resources.ProductSearch_SearchQuery; }
        }
        #endregion
    }
}
