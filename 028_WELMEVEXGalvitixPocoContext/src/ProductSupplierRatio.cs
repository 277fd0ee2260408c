/*
 * Models a link between an optional Product and a SupplierProduct, with a Ratio that must not be
 * negative, plus change tracking, property-change events and data-contract serialization hooks.
 * Scalar setters raise OnPropertyChanged, which marks the object Modified unless it is Added or
 * Deleted; the TimeStamp and key setters first record the old value in the ChangeTracker.
 * Navigation setters swap the reference and then run a Fixup method, which copies the target's Id
 * into the foreign key, keeps Product.ProductSupplierRatios in step, records the previous
 * reference and starts tracking on the new target. While a graph is being deserialized,
 * IsDeserializing suppresses all of this, and tracking is switched on once reading ends; a move to
 * Deleted clears both references.
 */
#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core;

    

    // ProductSupplierRatio
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Product))]
    [KnownType(typeof(SupplierProduct))]
    public class ProductSupplierRatio : IObjectWithChangeTracker, IPoco, ISearchable, global::System.ComponentModel.INotifyPropertyChanged
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ProductSupplierRatio()
        {
            // This assignment goes through the key setter, so it also runs OnPropertyChanged and
            // creates the ChangeTracker on first access.
            Id = Guid.NewGuid();
            // GetType() returns the runtime type, so a public Post_Construct declared on a
            // subclass is found too; it runs after Id is set. Invoke passes no arguments, so the
            // method must be parameterless.
            var postConstruct = GetType().GetMethod("Post_Construct", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (postConstruct != null)
            {
                postConstruct.Invoke(this, null);
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public WELMEVEX.Core.Poco.ObjectState State { get { return ChangeTracker.State; }}
    
        [DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public Dictionary<string,object> ExtendedColumns
        {
            // The list is created on first read, so callers never see null, even after
            // deserialization left the backing field unset.
            get
            {
                if (this.extendedColumns == null) {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                if (id != value)
                {
                    // The key can change only while tracking is off or the object is still Added;
                    // otherwise the first differing value throws.
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this.id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return timeStamp;
            }
            set
            {
                if (timeStamp != value)
                {
                    // The value held before the change is recorded before it is overwritten, so
                    // the tracker can report the change against it.
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
                    this.timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int Sequence
        {
            get
            {
                return sequence;
            }
            set
            {
                if (sequence != value)
                {
                    // No original value is recorded here; only the notification and the move to
                    // Modified happen.
                    this.sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
        
        /// <summary>
        /// The lower bound 0 is inclusive and the upper bound is ignored, so only negative ratios
        /// fail; for example, -0.5 fails and 0 passes. The message text comes from the project's
        /// resources.
        /// </summary>
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(double), "0", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.99999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Ignore, MessageTemplateResourceName="ErrorSuplierProductRatioRatioOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public double Ratio
        {
            get
            {
                return ratio;
            }
            set
            {
                if (ratio != value)
                {
                    this.ratio = value;
                    OnPropertyChanged("Ratio");
                }
            }
        }

        [global::WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid SupplierProductId
        {
            get
            {
                return supplierProductId;
            }
            set
            {
                if (supplierProductId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("SupplierProductId", supplierProductId);
                    // While deserializing, the reference and key arrive separately from the
                    // stream, so they are not reconciled here.
                    if (!IsDeserializing)
                    {
                        // If the new key no longer matches the loaded SupplierProduct, the
                        // reference is dropped. Its fixup sets SupplierProductId to Guid.Empty
                        // through this same setter, and the assignment below then overwrites that
                        // with value.
                        if (this.SupplierProduct != null && this.SupplierProduct.Id != value)
                        {
                            this.SupplierProduct = null;
                        }
                    }
                    this.supplierProductId = value;
                    OnPropertyChanged("SupplierProductId");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<System.Guid> ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                if (productId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ProductId", productId);
                    if (!IsDeserializing)
                    {
                        // Product.Id is compared with a nullable Guid, so a null value differs
                        // from any Id and also drops the reference. Its fixup sets ProductId to
                        // null, and the assignment below then stores value.
                        if (this.Product != null && this.Product.Id != value)
                        {
                            this.Product = null;
                        }
                    }
                    this.productId = value;
                    OnPropertyChanged("ProductId");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Product Product
	    {
            get
            {
                return product;
            }
            set
            {
                // Reference identity decides whether anything changes, so assigning the same
                // instance again does no fixup and raises no event.
                if (!ReferenceEquals(product, value))
                {
    				// The field is updated before FixupProduct runs, because the fixup reads the
    				// new target through this.Product and gets only the old one as an argument.
    				var previousValue = this.product;
    				this.product = value;
    				FixupProduct(previousValue);
                    // Navigation changes only notify; the state move to Modified comes from the
                    // ProductId change made during the fixup.
                    OnNavigationPropertyChanged("Product");
                }
            }
	    }

        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SupplierProduct SupplierProduct
	    {
            get
            {
                return supplierProduct;
            }
            set
            {
                if (!ReferenceEquals(supplierProduct, value))
                {
    				// The field is set first, as in the Product setter, so FixupSupplierProduct
    				// sees the new reference and receives the old one.
    				var previousValue = this.supplierProduct;
    				this.supplierProduct = value;
    				FixupSupplierProduct(previousValue);
                    OnNavigationPropertyChanged("SupplierProduct");
                }
            }
	    }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so a new or removed object is not turned
            // into Modified by later edits.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        
        /// <summary>
        /// The tracker is a data member, so its state and recorded values travel with the object
        /// when it is serialized.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false)]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed at once, so a state change on a lazily
                // made tracker still reaches HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker before the swap means only the current
                // tracker's state changes clear the navigation properties. Assigning null is
                // allowed; the next read creates a fresh tracker.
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
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, global::WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
        {
            // Clearing the references runs both fixups, so the object leaves
            // Product.ProductSupplierRatios and both foreign keys are reset.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so the setters and fixups skip relationship work
            // while the stream fills the fields.
            IsDeserializing = true;
        }

        [OnDeserialized]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Each object read this way is tracked from here on, so later edits record original
            // values and can throw on key changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        protected bool IsSerializing { get; private set; }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [OnSerializing]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            // Stays true only between the serializing and serialized callbacks for this object.
            IsSerializing = true;
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        protected virtual void ClearNavigationProperties()
        {
			// Each assignment runs its setter: ProductId becomes null and SupplierProductId
			// becomes Guid.Empty, and each change is recorded.
			this.Product = null;
			this.SupplierProduct = null;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        private void FixupProduct(Product previousValue, bool skipKeys = false)
        {
            // A graph being read already holds its collections and keys, so the fixup changes
            // nothing here.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                // The Contains check keeps Remove from being called for an object the old
                // product's list never held.
                if (previousValue.ProductSupplierRatios.Contains(this))
                {
                    var removed = previousValue.ProductSupplierRatios.Remove(this);
                }
            }

            if (this.Product != null)
            {
                // Adding only when absent keeps repeated fixups from listing this object twice.
                if (!this.Product.ProductSupplierRatios.Contains(this))
                {
                    this.Product.ProductSupplierRatios.Add(this);
                }
                // This goes through the ProductId setter; because the key now matches Product.Id,
                // that setter does not clear the reference again.
                ProductId = this.Product.Id;
            } 
            else if (!skipKeys)
            {
                // The Product setter calls this with the default skipKeys of false, so clearing
                // the reference also nulls ProductId.
                ProductId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the value recorded as original, the entry is removed
                // so the relationship reads as unchanged. For example, with A as the original,
                // setting B records A; setting A again matches and drops the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Product") 
                    && (ChangeTracker.OriginalValues["Product"] as Product) == this.Product)
                {
                    ChangeTracker.OriginalValues.Remove("Product");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Product", previousValue);
                }
                // A newly attached product that is not yet tracked starts tracking, so its own
                // later edits are recorded as well.
                if (this.Product != null && !this.Product.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Product.StartTracking();
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        private void FixupSupplierProduct(SupplierProduct previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Unlike Product, no collection on SupplierProduct is updated; only the key follows
            // the reference.
            if (this.SupplierProduct != null)
            {
                SupplierProductId = this.SupplierProduct.Id;
            } 
            else
            {
                // The key is a non-nullable Guid, so a cleared reference is stored as Guid.Empty
                // instead of null.
                SupplierProductId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The same rule as for Product: returning to the recorded original reference
                // removes the entry; any other change records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("SupplierProduct") 
                    && (ChangeTracker.OriginalValues["SupplierProduct"] as SupplierProduct) == this.SupplierProduct)
                {
                    ChangeTracker.OriginalValues.Remove("SupplierProduct");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SupplierProduct", previousValue);
                }
                if (this.SupplierProduct != null && !this.SupplierProduct.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SupplierProduct.StartTracking();
                }
            }
        }
        
        #region Validation
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            // Validates this object against every ruleset that GetAllRulesets returns for it, so
            // checks tagged with a named ruleset are included along with the default ones.
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }
        
        #endregion

        #region Search
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        public String SearchQuery
        {
            // The same template string is returned for every instance; it holds the '@Id' token
            // rather than this object's Id value.
            get { return "id:{0}'@Id'"; }
        }
                
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// The backing field, not the property, is the data member, so a null list is left out of
        /// the output and stays null after reading until the getter creates it.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false)]
        private Dictionary<String, object> extendedColumns;    
        private global::System.Guid id;
        private long timeStamp;
        private int sequence;
        private double ratio;
        private global::System.Guid supplierProductId;
        private Nullable<global::System.Guid> productId;
        private global::WELMEVEX.Galvitix.PocoContext.Product product;
        private global::WELMEVEX.Galvitix.PocoContext.SupplierProduct supplierProduct;
        /// <summary>
        /// Backing store for the explicit PropertyChanged event; both notification methods invoke
        /// it only when it has subscribers.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        #endregion
    }
}

#pragma warning restore 1591
