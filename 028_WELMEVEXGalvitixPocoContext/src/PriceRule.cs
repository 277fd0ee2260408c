/*
 * A price rule entity that tracks its own changes. Each scalar setter ignores an unchanged value.
 * Otherwise it stores the new value and calls OnPropertyChanged, which marks the
 * ObjectChangeTracker Modified and raises PropertyChanged. Foreign key setters record the old key
 * and drop a related object whose Id no longer matches. Navigation setters call fixup methods that
 * copy the related Id into the key, keep PriceRuleList.PriceRules in step and record the previous
 * reference. Serialization callbacks raise IsDeserializing so fixup is skipped while the
 * serializer fills fields, then turn tracking on. Enterprise Library validator attributes on
 * Factor, PriceUsed and PriceRuleListId are checked by Validate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data.Entity.ModelConfiguration;
using System.Reflection;
using WELMEVEX.Core.Poco;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// IsReference keeps object identity in the serialized graph, so a rule reached again through
    /// its list's PriceRules is written once as a reference. The KnownType entries let the
    /// serializer accept the related entity types.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(PriceRuleList))]
    [KnownType(typeof(ProductCategory))]
    public class PriceRule : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        private PocoMetadata metadata;
        private Guid id;
        private Int64 timeStamp;
        private Int32 sequence;
        private Decimal factor;
        private String priceUsed;
        private Boolean isFaczalbeRelminator;
        private Guid priceRuleListId;
        private Nullable<Guid> productCategoryId;
        private PriceRuleList priceRuleList;
        private ProductCategory productCategory;
        /// <summary>
        /// Created on first read of ChangeTracker, so code that reads the property never sees null.
        /// </summary>
        private ObjectChangeTracker changeTracker;

        [ExcludeFromCodeCoverage()]
        public PriceRule()
        {
            // A new rule gets its key at once. Because tracking is still off at this point, the Id
            // setter accepts a replacement key until tracking starts.
            this.id = Guid.NewGuid();
            // GetType looks up the runtime type, so a derived class can supply a public instance
            // Initialize. When none exists, construction just ends.
            MethodInfo initializer = this.GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #region Primitive Properties

        public SysEnumPair DisplayPriceUsed
        {
            get
            {
                // Returns the first pair whose WorkingValue equals PriceUsed, or null when no item
                // matches, for example while PriceUsed is still null.
                return PriceType.Items.FirstOrDefault(pair => pair.WorkingValue == PriceUsed);
            }
        }

        [ExcludeFromCodeCoverage()]
        public ObjectState State
        {
            get
            {
                // Reading State creates the tracker if there is none yet, in Unchanged or whatever
                // state ObjectChangeTracker starts with.
                return this.ChangeTracker.State;
            }
        }

        [DataMemberAttribute(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get
            {
                return this.metadata;
            }

            set
            {
                this.metadata = value;
            }
        }

        public Dictionary<string, Object> ExtendedColumns
        {
            get
            {
                // Created lazily, so callers can add entries without a null check. An empty
                // dictionary is still serialized once it exists, because EmitDefaultValue skips
                // only null.
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, Object>();
                }

                return this.extendedColumns;
            }
        }
        /// <summary>
        /// The field, not the read-only property, is the data member, so deserialization assigns
        /// the dictionary directly.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        private Dictionary<string, Object> extendedColumns;

        [DataMemberAttribute(EmitDefaultValue = false)]
        public Guid Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // An equal value is a no-op: no event and no state change.
                if (this.id != value)
                {
                    // With tracking off, the key can change freely. With tracking on, only an
                    // Added entity may change it, and any other state throws before the field
                    // changes.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Key fields are read-only");
                        }
                    }

                    this.id = value;
                    // Besides raising the event, this moves an Unchanged entity to Modified.
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [DataMemberAttribute(EmitDefaultValue = false)]
        public Int64 TimeStamp
        {
            get
            {
                return this.timeStamp;
            }

            set
            {
                if (this.timeStamp != value)
                {
                    // TimeStamp records its prior value so the tracker can send the original
                    // concurrency value back. Sequence, Factor, PriceUsed and IsFaczalbeRelminator
                    // only mark the entity Modified.
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        [DataMemberAttribute(EmitDefaultValue = false)]
        public Int32 Sequence
        {
            get
            {
                return this.sequence;
            }

            set
            {
                // Same pattern as the other scalars: no original value is recorded, only the state
                // and the event change.
                if (this.sequence != value)
                {
                    this.sequence = value;
                    this.OnPropertyChanged("Sequence");
                }
            }
        }

        /// <summary>
        /// Inclusive bounds: 0 and 99.99999 pass, 100 fails. With IsFaczalbeRelminator set, the
        /// factor divides the starting price instead of multiplying it, and 0 still passes
        /// validation.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [RangeValidatorAttribute(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "99.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPriceRuleFactorOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public Decimal Factor
        {
            get
            {
                return this.factor;
            }

            set
            {
                if (this.factor != value)
                {
                    this.factor = value;
                    this.OnPropertyChanged("Factor");
                }
            }
        }

        /// <summary>
        /// Both validators share one message. Null fails NotNull, and an empty string fails the 1
        /// to 255 length check.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName = "ErrorPriceRulePriceUsedLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPriceRulePriceUsedLength_", MessageTemplateResourceType = typeof(Resources))]
        public String PriceUsed
        {
            get
            {
                return this.priceUsed;
            }

            set
            {
                if (this.priceUsed != value)
                {
                    this.priceUsed = value;
                    this.OnPropertyChanged("PriceUsed");
                }
            }
        }

        [DataMemberAttribute(EmitDefaultValue = false)]
        public Boolean IsFaczalbeRelminator
        {
            get
            {
                return this.isFaczalbeRelminator;
            }

            set
            {
                if (this.isFaczalbeRelminator != value)
                {
                    this.isFaczalbeRelminator = value;
                    this.OnPropertyChanged("IsFaczalbeRelminator");
                }
            }
        }
        #endregion
        #region Foreign Key Properties

        /// <summary>
        /// Belongs only to the "Graph" ruleset, so it runs only when that ruleset is requested.
        /// Validate below requests every ruleset GetAllRulesets returns.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GuidValidatorAttribute(Ruleset = "Graph")]
        public Guid PriceRuleListId
        {
            get
            {
                return this.priceRuleListId;
            }

            set
            {
                if (this.priceRuleListId != value)
                {
                    // The old key is recorded before anything else changes. During deserialization
                    // the reference check is skipped, because fields arrive in no guaranteed order
                    // and the list may not match yet.
                    this.ChangeTracker.RecordOriginalValue("PriceRuleListId", this.priceRuleListId);
                    if (!this.IsDeserializing)
                    {
                        if (this.PriceRuleList != null)
                        {
                            // Clearing the reference runs FixupPriceRuleList, which removes this
                            // rule from the old list's PriceRules. It does not touch the key,
                            // because the reference is now null. The new key is then stored below.
                            if (this.PriceRuleList.Id != value)
                            {
                                this.PriceRuleList = null;
                            }
                        }
                    }

                    this.priceRuleListId = value;
                    this.OnPropertyChanged("PriceRuleListId");
                }
            }
        }
        [DataMemberAttribute(EmitDefaultValue = false)]
        public Nullable<Guid> ProductCategoryId
        {
            get
            {
                return this.productCategoryId;
            }

            set
            {
                // Nullable comparison: null to null is a no-op, and null to a Guid counts as a
                // change.
                if (this.productCategoryId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ProductCategoryId", this.productCategoryId);
                    if (!this.IsDeserializing)
                    {
                        if (this.ProductCategory != null)
                        {
                            // Trace from key O to X with a category whose Id is O. Setting
                            // ProductCategory to null makes the fixup set ProductCategoryId to
                            // null, which re-enters this setter and raises a change. Back here,
                            // the field is then set to X, so X is the final value. A null value
                            // also clears the category, since its Id never equals null.
                            if (this.ProductCategory.Id != value)
                            {
                                this.ProductCategory = null;
                            }
                        }
                    }

                    this.productCategoryId = value;
                    this.OnPropertyChanged("ProductCategoryId");
                }
            }
        }
        #endregion
        #region Navigation Properties

        [DataMemberAttribute(EmitDefaultValue = false)]
        public PriceRuleList PriceRuleList
        {
            get
            {
                return this.priceRuleList;
            }

            set
            {
                // Reference comparison, so assigning a different instance with the same Id still
                // runs fixup.
                if (!ReferenceEquals(this.priceRuleList, value))
                {
                    var previousValue = this.priceRuleList;
                    this.priceRuleList = value;
                    this.FixupPriceRuleList(previousValue);
                    // This does not touch the tracker state. The state changes only when fixup
                    // writes a different key through the key setter.
                    this.OnNavigationPropertyChanged("PriceRuleList");
                }
            }
        }
        [DataMemberAttribute(EmitDefaultValue = false)]
        public ProductCategory ProductCategory
        {
            get
            {
                return this.productCategory;
            }

            set
            {
                if (!ReferenceEquals(this.productCategory, value))
                {
                    var previousValue = this.productCategory;
                    this.productCategory = value;
                    this.FixupProductCategory(previousValue);
                    this.OnNavigationPropertyChanged("ProductCategory");
                }
            }
        }
        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members

        [ExcludeFromCodeCoverage()]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so a new entity stays an insert and a deleted one stays
            // a delete. Any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: handlers subscribe through an INotifyPropertyChanged reference,
        /// and both change methods raise the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }

            remove
            {
                this.propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler propertyChanged;

        #endregion
        #region IObjectWithChangeTracker Members
        [DataMemberAttribute(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The lazily created tracker is wired to HandleObjectStateChanging, so a later
                // move to Deleted clears the navigation properties.
                if (this.changeTracker == null)
                {
                    this.changeTracker = new ObjectChangeTracker();
                    this.changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }

                return this.changeTracker;
            }
            set
            {
                // The old tracker is unhooked before replacement, so it no longer clears this
                // rule's references. Assigning null leaves the field empty, and the next getter
                // call builds a fresh tracker.
                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }

                this.changeTracker = value;
                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage()]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Clearing both references removes this rule from its list's PriceRules and nulls
            // ProductCategoryId. PriceRuleListId keeps its value, because fixup writes that key
            // only when a list is set.
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
        #endregion
        #region Serialization

        private bool isDeserializing;

        [ExcludeFromCodeCoverage()]
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }

        [ExcludeFromCodeCoverage()]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any data member is assigned, so setters and fixup see the flag during
            // the whole fill.
            this.IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage()]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking starts only after all fields are set, so deserialized values are not
            // recorded as changes. From then on, Id is read-only unless the state is Added.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool isSerializing;

        [ExcludeFromCodeCoverage()]
        protected bool IsSerializing
        {
            get
            {
                return this.isSerializing;
            }
            private set
            {
                this.isSerializing = value;
            }
        }

        [ExcludeFromCodeCoverage()]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [ExcludeFromCodeCoverage()]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        #endregion

        [ExcludeFromCodeCoverage()]
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter, so fixup runs for both references and
            // records their previous values.
            this.PriceRuleList = null;
            this.ProductCategory = null;
        }
        #endregion
        #region Association Fixup

        [ExcludeFromCodeCoverage()]
        private void FixupPriceRuleList(PriceRuleList previousValue)
        {
            // During deserialization nothing is synchronized: no collection edits, no key copy and
            // no original-value recording.
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                // Both collection edits are guarded, so a missing entry is not removed and an
                // existing one is not added twice.
                if (previousValue.PriceRules.Contains(this))
                {
                    previousValue.PriceRules.Remove(this);
                }
            }

            if (this.PriceRuleList != null)
            {
                if (!this.PriceRuleList.PriceRules.Contains(this))
                {
                    this.PriceRuleList.PriceRules.Add(this);
                }

                // The write goes through the key setter, which records the old key and marks the
                // state Modified. The setter does not clear this reference, because its Id equals
                // the new key.
                this.PriceRuleListId = this.PriceRuleList.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The == here compares references. Trace A to B: there is no entry, so A is
                // recorded. Then B back to A: the entry equals the current list, so it is dropped
                // and no original remains.
                if (ChangeTracker.OriginalValues.ContainsKey("PriceRuleList")
                    && (ChangeTracker.OriginalValues["PriceRuleList"] == this.PriceRuleList))
                {
                    ChangeTracker.OriginalValues.Remove("PriceRuleList");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PriceRuleList", previousValue);
                }
                // A newly attached list is put under tracking so that its own edits are recorded
                // too.
                if (this.PriceRuleList != null && !this.PriceRuleList.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.PriceRuleList.StartTracking();
                }
            }
        }
        [ExcludeFromCodeCoverage()]
        private void FixupProductCategory(ProductCategory previousValue, bool clearExisting = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.ProductCategory != null)
            {
                // Unlike the list fixup, there is no collection on ProductCategory to update here.
                // Only the key follows the reference.
                this.ProductCategoryId = this.ProductCategory.Id;
            }
            else if (!clearExisting)
            {
                this.ProductCategoryId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same bookkeeping as the list case: returning to the recorded original drops the
                // entry, and otherwise the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("ProductCategory")
                    && (ChangeTracker.OriginalValues["ProductCategory"] == this.ProductCategory))
                {
                    ChangeTracker.OriginalValues.Remove("ProductCategory");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductCategory", previousValue);
                }
                if (this.ProductCategory != null && !this.ProductCategory.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ProductCategory.StartTracking();
                }
            }
        }
        #endregion

        [ExcludeFromCodeCoverage()]
        public ValidationResults Validate()
        {
            // Passes null as the first argument together with every ruleset name from
            // GetAllRulesets, so "Graph" rules such as the PriceRuleListId check run too.
            return this.Validate(null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage()]
        public string SearchQuery
        {
            get
            {
                // Fixed query text with no filter that selects every PriceRule under the alias
                // pra.
                return @"select pra
from PriceRule pra
";
            }
        }

    }
}
