/*
 * Adds the navigation properties to the partial Product entity. These are single references to
 * related entities and trackable collections of dependent entities. Each reference setter does
 * nothing when given the same instance. Otherwise it stores the new value, passes the previous one
 * to a per-property change hook, then raises a navigation-property notification, so the hook runs
 * with the new value already in the field. Each collection is created on first read and stays
 * subscribed, through its CollectionChanged event, to a per-collection fixup handler. Replacing a
 * whole collection is refused while change tracking is on, which leaves edits through the returned
 * collection as the way to change its contents.
 */
using System;

namespace WELMEVEX.Galvitix.PocoContext
{
 
	/// <summary>
	/// There are no comments for Product in the schema.
	/// </summary>
		public partial class Product : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, global::System.ComponentModel.INotifyPropertyChanged
		,  global::WELMEVEX.Galvitix.PocoContext.IFileAttachment
		{
			/// <summary>
			/// There are no comments for ProductCategory in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.ProductCategory ProductCategory
			{
				// Returns the backing field as it is. Unlike the collection getters, nothing is
				// created here, so the result is null until a category is assigned.
				get
				{
					return c31d56bae8199630fba1cc9a5c3464be2;
				}
				set
				{
				    // This compares references, not Equals. Assigning the very same instance, or
				    // null when the field is already null, runs neither the hook nor the
				    // notification. A different object with equal data still counts as a change.
				    if(!object.ReferenceEquals(c31d56bae8199630fba1cc9a5c3464be2, value))
				    {
				        // The old value is captured before the field is overwritten so the hook
				        // can see both ends of the change: the previous instance as its argument
				        // and the new one in the field.
				        global::WELMEVEX.Galvitix.PocoContext.ProductCategory oldValue = c31d56bae8199630fba1cc9a5c3464be2;
				        c31d56bae8199630fba1cc9a5c3464be2 = value;
				        // Unlike every other reference setter in this class, this hook takes only
				        // the old value and no second argument.
				        ProductCategoryChanged(oldValue);
				        // This is raised last, after both the field assignment and the hook have
				        // run.
				        OnNavigationPropertyChanged("ProductCategory");
				    }				}
			}
			/// <summary>
			/// There are no comments for ProductComponents in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.ProductComponent), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductComponent> ProductComponents
			{
				get
				{
					// This is lazy creation, so the getter never returns null. Even after the
					// setter has stored null, the next read builds a fresh empty collection and
					// subscribes it.
					if (this.c5cfab2c7d52ddfa26c25bde3bf0c45a5 == null)
					{
						this.c5cfab2c7d52ddfa26c25bde3bf0c45a5 = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductComponent>();
						// Subscribing at creation means every add or remove on the new collection
						// reaches FixupProductComponents, including the first one.
						this.c5cfab2c7d52ddfa26c25bde3bf0c45a5.CollectionChanged += this.FixupProductComponents;
					}
					return this.c5cfab2c7d52ddfa26c25bde3bf0c45a5;
				}
				set
				{
				    if (!object.ReferenceEquals(this.c5cfab2c7d52ddfa26c25bde3bf0c45a5, value))
				    {
				        // A whole-collection swap throws InvalidOperationException while tracking
				        // is on. The check comes before any handler is moved, so a refused call
				        // leaves the current collection and its subscription as they were.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        if (this.c5cfab2c7d52ddfa26c25bde3bf0c45a5 != null)
				        {
				            // Unhooking the old collection means that later edits to it, by any
				            // code still holding it, no longer run this product's fixup handler.
				            this.c5cfab2c7d52ddfa26c25bde3bf0c45a5.CollectionChanged -= this.FixupProductComponents;
				        }
				        this.c5cfab2c7d52ddfa26c25bde3bf0c45a5 = value;
				        // Null is accepted and stored. The next getter read then replaces it with
				        // an empty, subscribed collection.
				        if (this.c5cfab2c7d52ddfa26c25bde3bf0c45a5 != null)
				        {
				            this.c5cfab2c7d52ddfa26c25bde3bf0c45a5.CollectionChanged += this.FixupProductComponents;
				        }
				        // Assigning a collection raises no CollectionChanged, so
				        // FixupProductComponents does not run for items already inside the new
				        // collection. Only this notification reports the swap.
				        OnNavigationPropertyChanged("ProductComponents");
				    }
				}
			}
			/// <summary>
			/// There are no comments for ProductPrices in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.ProductPrice), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductPrice> ProductPrices
			{
				get
				{
					// This follows the same lazy pattern as ProductComponents, but
					// FixupProductPrices is the handler that receives every change.
					if (this.c45ded6c431c77e81b31dec8c6b2fc79e == null)
					{
						this.c45ded6c431c77e81b31dec8c6b2fc79e = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductPrice>();
						this.c45ded6c431c77e81b31dec8c6b2fc79e.CollectionChanged += this.FixupProductPrices;
					}
					return this.c45ded6c431c77e81b31dec8c6b2fc79e;
				}
				set
				{
				    if (!object.ReferenceEquals(this.c45ded6c431c77e81b31dec8c6b2fc79e, value))
				    {
				        // The same tracking guard applies. With tracking on, prices must be added
				        // or removed through the existing collection rather than by replacing it.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        if (this.c45ded6c431c77e81b31dec8c6b2fc79e != null)
				        {
				            // The handler is detached before the field changes, while the old
				            // reference is still reachable.
				            this.c45ded6c431c77e81b31dec8c6b2fc79e.CollectionChanged -= this.FixupProductPrices;
				        }
				        this.c45ded6c431c77e81b31dec8c6b2fc79e = value;
				        if (this.c45ded6c431c77e81b31dec8c6b2fc79e != null)
				        {
				            this.c45ded6c431c77e81b31dec8c6b2fc79e.CollectionChanged += this.FixupProductPrices;
				        }
				        // This fires only when a different instance was stored. It does not fire
				        // for an identical reference.
				        OnNavigationPropertyChanged("ProductPrices");
				    }
				}
			}
			/// <summary>
			/// There are no comments for Segment in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.Segment Segment
			{
				get
				{
					// Returns the stored segment, or null if none was ever assigned.
					return c3ccef31be7173c343b7bf4ebe9b07c33;
				}
				set
				{
				    if(!object.ReferenceEquals(c3ccef31be7173c343b7bf4ebe9b07c33, value))
				    {
				        global::WELMEVEX.Galvitix.PocoContext.Segment oldValue = c3ccef31be7173c343b7bf4ebe9b07c33;
				        c3ccef31be7173c343b7bf4ebe9b07c33 = value;
				        // From here on, each reference hook gets false as a second argument,
				        // unlike ProductCategoryChanged. How that flag is used is decided inside
				        // the hook.
				        SegmentChanged(oldValue, false);
				        OnNavigationPropertyChanged("Segment");
				    }				}
			}
			/// <summary>
			/// There are no comments for Unit in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.Unit Unit
			{
				get
				{
					// This is a plain field read with no lazy creation.
					return c76a497964d1693e0a56880f32a870561;
				}
				set
				{
				    if(!object.ReferenceEquals(c76a497964d1693e0a56880f32a870561, value))
				    {
				        global::WELMEVEX.Galvitix.PocoContext.Unit oldValue = c76a497964d1693e0a56880f32a870561;
				        c76a497964d1693e0a56880f32a870561 = value;
				        // The hook runs with the new unit already stored, and the previous unit
				        // arrives as its argument.
				        UnitChanged(oldValue, false);
				        OnNavigationPropertyChanged("Unit");
				    }				}
			}
			/// <summary>
			/// There are no comments for ProductSupplierRatios in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.ProductSupplierRatio), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductSupplierRatio> ProductSupplierRatios
			{
				get
				{
					// This is lazily created and hooked to FixupProductSupplierRatios on first
					// read, so the caller always gets a non-null collection.
					if (this.c7f5a3890435fa81c7c4100490a9d5760 == null)
					{
						this.c7f5a3890435fa81c7c4100490a9d5760 = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductSupplierRatio>();
						this.c7f5a3890435fa81c7c4100490a9d5760.CollectionChanged += this.FixupProductSupplierRatios;
					}
					return this.c7f5a3890435fa81c7c4100490a9d5760;
				}
				set
				{
				    if (!object.ReferenceEquals(this.c7f5a3890435fa81c7c4100490a9d5760, value))
				    {
				        // Replacing the collection is blocked while tracking is enabled. Nothing
				        // is changed before the throw.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        if (this.c7f5a3890435fa81c7c4100490a9d5760 != null)
				        {
				            this.c7f5a3890435fa81c7c4100490a9d5760.CollectionChanged -= this.FixupProductSupplierRatios;
				        }
				        this.c7f5a3890435fa81c7c4100490a9d5760 = value;
				        if (this.c7f5a3890435fa81c7c4100490a9d5760 != null)
				        {
				            // Only the incoming collection is wired. Its existing items are not
				            // passed through the fixup handler.
				            this.c7f5a3890435fa81c7c4100490a9d5760.CollectionChanged += this.FixupProductSupplierRatios;
				        }
				        OnNavigationPropertyChanged("ProductSupplierRatios");
				    }
				}
			}
			/// <summary>
			/// There are no comments for Item1 in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.SpecificationItem Item1
			{
				get
				{
					// Item1, Item2 and Item3 share the SpecificationItem type, but each has its
					// own field and hook, so setting one leaves the other two unchanged.
					return cd21e52de3dc6ac91de762e0cb80fdf3a;
				}
				set
				{
				    if(!object.ReferenceEquals(cd21e52de3dc6ac91de762e0cb80fdf3a, value))
				    {
				        global::WELMEVEX.Galvitix.PocoContext.SpecificationItem oldValue = cd21e52de3dc6ac91de762e0cb80fdf3a;
				        cd21e52de3dc6ac91de762e0cb80fdf3a = value;
				        // This receives only Item1's previous value. The other two slots are not
				        // involved.
				        Item1Changed(oldValue, false);
				        OnNavigationPropertyChanged("Item1");
				    }				}
			}
			/// <summary>
			/// There are no comments for Item2 in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.SpecificationItem Item2
			{
				get
				{
					return c49fee000523b8ca468fa8a930af951a3;
				}
				set
				{
				    if(!object.ReferenceEquals(c49fee000523b8ca468fa8a930af951a3, value))
				    {
				        global::WELMEVEX.Galvitix.PocoContext.SpecificationItem oldValue = c49fee000523b8ca468fa8a930af951a3;
				        c49fee000523b8ca468fa8a930af951a3 = value;
				        // This is Item2's own hook, called with its previous value after the field
				        // has been updated.
				        Item2Changed(oldValue, false);
				        OnNavigationPropertyChanged("Item2");
				    }				}
			}
			/// <summary>
			/// There are no comments for Item3 in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.SpecificationItem Item3
			{
				get
				{
					return cb63b953cd1a70156d23ed2eb22cb5afd;
				}
				set
				{
				    if(!object.ReferenceEquals(cb63b953cd1a70156d23ed2eb22cb5afd, value))
				    {
				        global::WELMEVEX.Galvitix.PocoContext.SpecificationItem oldValue = cb63b953cd1a70156d23ed2eb22cb5afd;
				        cb63b953cd1a70156d23ed2eb22cb5afd = value;
				        // This is Item3's own hook. It follows the same order as the other
				        // reference setters: store, hook, then notify.
				        Item3Changed(oldValue, false);
				        OnNavigationPropertyChanged("Item3");
				    }				}
			}
			/// <summary>
			/// There are no comments for ItemParent in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.Product ItemParent
			{
				get
				{
					// The type is Product itself, so products can link to one another through this
					// property. The getter only returns the stored reference.
					return c4e86570dedd38c33484598459372f190;
				}
				set
				{
				    if(!object.ReferenceEquals(c4e86570dedd38c33484598459372f190, value))
				    {
				        global::WELMEVEX.Galvitix.PocoContext.Product oldValue = c4e86570dedd38c33484598459372f190;
				        c4e86570dedd38c33484598459372f190 = value;
				        // The previous parent is passed after the new one is stored. This setter
				        // looks only at its own field.
				        ItemParentChanged(oldValue, false);
				        OnNavigationPropertyChanged("ItemParent");
				    }				}
			}
			/// <summary>
			/// There are no comments for SerialNumbers in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.SerialNumber), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.SerialNumber> SerialNumbers
			{
				get
				{
					// This is created on first read and subscribed to FixupSerialNumbers. Serial
					// numbers added to the returned collection reach that handler.
					if (this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9 == null)
					{
						this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9 = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.SerialNumber>();
						this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9.CollectionChanged += this.FixupSerialNumbers;
					}
					return this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9;
				}
				set
				{
				    if (!object.ReferenceEquals(this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9, value))
				    {
				        // The setter is usable only with tracking off, for example when a whole
				        // graph is being assembled. Otherwise it throws before touching anything.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        if (this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9 != null)
				        {
				            // After this unsubscription, the replaced collection no longer runs
				            // FixupSerialNumbers when it changes.
				            this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9.CollectionChanged -= this.FixupSerialNumbers;
				        }
				        this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9 = value;
				        if (this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9 != null)
				        {
				            this.c6c2ac9ad16960b25e3fdeb1e0fee4ab9.CollectionChanged += this.FixupSerialNumbers;
				        }
				        // The notification names the property, not the items, so listeners must
				        // read SerialNumbers again to see the new contents.
				        OnNavigationPropertyChanged("SerialNumbers");
				    }
				}
			}
			/// <summary>
			/// There are no comments for ProductQuantityCosts in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.ProductQuantityCost), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductQuantityCost> ProductQuantityCosts
			{
				get
				{
					// This is the same lazy creation, with FixupProductQuantityCosts attached at
					// the moment the collection is built.
					if (this.ce342a89ff429eeeb8ae23bf49898f89a == null)
					{
						this.ce342a89ff429eeeb8ae23bf49898f89a = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductQuantityCost>();
						this.ce342a89ff429eeeb8ae23bf49898f89a.CollectionChanged += this.FixupProductQuantityCosts;
					}
					return this.ce342a89ff429eeeb8ae23bf49898f89a;
				}
				set
				{
				    if (!object.ReferenceEquals(this.ce342a89ff429eeeb8ae23bf49898f89a, value))
				    {
				        // This throws InvalidOperationException with tracking on, whether the new
				        // value is a collection or null.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        if (this.ce342a89ff429eeeb8ae23bf49898f89a != null)
				        {
				            this.ce342a89ff429eeeb8ae23bf49898f89a.CollectionChanged -= this.FixupProductQuantityCosts;
				        }
				        this.ce342a89ff429eeeb8ae23bf49898f89a = value;
				        if (this.ce342a89ff429eeeb8ae23bf49898f89a != null)
				        {
				            // The subscription is attached only when the new value is non-null. A
				            // stored null is repaired by the getter instead.
				            this.ce342a89ff429eeeb8ae23bf49898f89a.CollectionChanged += this.FixupProductQuantityCosts;
				        }
				        OnNavigationPropertyChanged("ProductQuantityCosts");
				    }
				}
			}
			/// <summary>
			/// There are no comments for ProductStatus in the schema.
			/// </summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Galvitix.PocoContext.ProductStatus ProductStatus
			{
				get
				{
					// This is a plain read, and the result is null when no status has been set.
					return cc4e391ab9a96a30f50976f108ca2bc6e;
				}
				set
				{
				    if(!object.ReferenceEquals(cc4e391ab9a96a30f50976f108ca2bc6e, value))
				    {
				        global::WELMEVEX.Galvitix.PocoContext.ProductStatus oldValue = cc4e391ab9a96a30f50976f108ca2bc6e;
				        cc4e391ab9a96a30f50976f108ca2bc6e = value;
				        // The status hook gets the prior status and false, matching the other
				        // hooks that take two arguments.
				        ProductStatusChanged(oldValue, false);
				        OnNavigationPropertyChanged("ProductStatus");
				    }				}
			}
			/// <summary>
			/// There are no comments for PricingListItems in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.PricingListItem), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.PricingListItem> PricingListItems
			{
				get
				{
					// On first read, an empty collection is created and tied to
					// FixupPricingListItems, so the getter never yields null.
					if (this.c7187aaa1d85409fe69371970e0b950c1 == null)
					{
						this.c7187aaa1d85409fe69371970e0b950c1 = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.PricingListItem>();
						this.c7187aaa1d85409fe69371970e0b950c1.CollectionChanged += this.FixupPricingListItems;
					}
					return this.c7187aaa1d85409fe69371970e0b950c1;
				}
				set
				{
				    if (!object.ReferenceEquals(this.c7187aaa1d85409fe69371970e0b950c1, value))
				    {
				        // The same guard is used as for the other collections: with tracking on,
				        // only in-place changes through the existing collection are possible.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        if (this.c7187aaa1d85409fe69371970e0b950c1 != null)
				        {
				            this.c7187aaa1d85409fe69371970e0b950c1.CollectionChanged -= this.FixupPricingListItems;
				        }
				        this.c7187aaa1d85409fe69371970e0b950c1 = value;
				        if (this.c7187aaa1d85409fe69371970e0b950c1 != null)
				        {
				            this.c7187aaa1d85409fe69371970e0b950c1.CollectionChanged += this.FixupPricingListItems;
				        }
				        // This is raised after the handler has moved to the new collection, so
				        // listeners reacting to it find the subscription already in place.
				        OnNavigationPropertyChanged("PricingListItems");
				    }
				}
			}
			/// <summary>
			/// There are no comments for ProductUnitConversions in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.ProductUnitConversion), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductUnitConversion> ProductUnitConversions
			{
				get
				{
					// This is lazily built and subscribed to FixupProductUnitConversions.
					if (this.cc96c9e6b46b6521feaaca1ee8ab97704 == null)
					{
						this.cc96c9e6b46b6521feaaca1ee8ab97704 = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.ProductUnitConversion>();
						this.cc96c9e6b46b6521feaaca1ee8ab97704.CollectionChanged += this.FixupProductUnitConversions;
					}
					return this.cc96c9e6b46b6521feaaca1ee8ab97704;
				}
				set
				{
				    if (!object.ReferenceEquals(this.cc96c9e6b46b6521feaaca1ee8ab97704, value))
				    {
				        // The whole-collection swap is refused while tracking is active, and the
				        // existing collection stays subscribed.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        // The old collection is detached so that it stops reporting to this
				        // product.
				        if (this.cc96c9e6b46b6521feaaca1ee8ab97704 != null)
				        {
				            this.cc96c9e6b46b6521feaaca1ee8ab97704.CollectionChanged -= this.FixupProductUnitConversions;
				        }
				        this.cc96c9e6b46b6521feaaca1ee8ab97704 = value;
				        if (this.cc96c9e6b46b6521feaaca1ee8ab97704 != null)
				        {
				            this.cc96c9e6b46b6521feaaca1ee8ab97704.CollectionChanged += this.FixupProductUnitConversions;
				        }
				        OnNavigationPropertyChanged("ProductUnitConversions");
				    }
				}
			}
			/// <summary>
			/// There are no comments for UnitConversions in the schema.
			/// </summary>
			[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(global::WELMEVEX.Galvitix.PocoContext.UnitConversion), Ruleset = "Graph")]
			[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public global::WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.UnitConversion> UnitConversions
			{
				get
				{
					// This is the last lazy collection and follows the same shape, with
					// FixupUnitConversions as its handler.
					if (this.c514eb4096e2958617773e8c01be98d1b == null)
					{
						this.c514eb4096e2958617773e8c01be98d1b = new WELMEVEX.Core.Poco.TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.UnitConversion>();
						this.c514eb4096e2958617773e8c01be98d1b.CollectionChanged += this.FixupUnitConversions;
					}
					return this.c514eb4096e2958617773e8c01be98d1b;
				}
				set
				{
				    if (!object.ReferenceEquals(this.c514eb4096e2958617773e8c01be98d1b, value))
				    {
				        // Setting this collection while tracking is enabled throws before any
				        // field or subscription changes.
				        if (ChangeTracker.ChangeTrackingEnabled)
				        {
				            throw new InvalidOperationException("Cannot set related entity while ChangeTracking is enabled");
				        }
				
				        if (this.c514eb4096e2958617773e8c01be98d1b != null)
				        {
				            this.c514eb4096e2958617773e8c01be98d1b.CollectionChanged -= this.FixupUnitConversions;
				        }
				        this.c514eb4096e2958617773e8c01be98d1b = value;
				        if (this.c514eb4096e2958617773e8c01be98d1b != null)
				        {
				            // The new collection is wired before the notification below, so a
				            // listener that edits it right away still triggers
				            // FixupUnitConversions.
				            this.c514eb4096e2958617773e8c01be98d1b.CollectionChanged += this.FixupUnitConversions;
				        }
				        OnNavigationPropertyChanged("UnitConversions");
				    }
				}
			}
          }
}
