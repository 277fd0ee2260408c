namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Class XRMSetup.
    /// </summary>
    [DataContract(IsReference = true)]
    [UpdateType(typeof(RelationType))]
    [KnownType(typeof(RelationType))]
    public class XRMSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Fields

        private PocoMetadata _metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private Guid _id;
        private long _timeStamp;
        private bool _displayInactiveRelationship;
        private TrackableCollection<RelationType> _relationTypes;
        private ObjectChangeTracker _changeTracker;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="XRMSetup" /> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public XRMSetup()
        {
            this._id = Guid.NewGuid();

            MethodInfo initializeMethod = this.GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        #region Primitive Properties

        /// <summary>
        /// Gets the state of the object.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }

        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return this._metadata; }
            set { this._metadata = value; }
        }

        /// <summary>
        /// Gets the extended columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }

                return this.extendedColumns;
            }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return this._id; }
            set
            {
                if (this._id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The key of a tracked object can only be changed while the object is in the Added state.");
                    }

                    this._id = value;
                    this.OnPropertyChanged(nameof(this.Id));
                }
            }
        }

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return this._timeStamp; }
            set
            {
                if (this._timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue(nameof(this.TimeStamp), this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged(nameof(this.TimeStamp));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether inactive relationships are displayed.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool DisplayInactiveRelationship
        {
            get { return this._displayInactiveRelationship; }
            set
            {
                if (this._displayInactiveRelationship != value)
                {
                    this._displayInactiveRelationship = value;
                    this.OnPropertyChanged(nameof(this.DisplayInactiveRelationship));
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Gets or sets the relation types.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(RelationType), Ruleset = "Graph")]
        public TrackableCollection<RelationType> RelationTypes
        {
            get
            {
                if (this._relationTypes == null)
                {
                    this._relationTypes = new TrackableCollection<RelationType>();
                    this._relationTypes.CollectionChanged += this.FixupRelationTypes;
                }

                return this._relationTypes;
            }
            set
            {
                if (!ReferenceEquals(this._relationTypes, value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("The collection cannot be replaced while change tracking is enabled.");
                    }

                    if (this._relationTypes != null)
                    {
                        this._relationTypes.CollectionChanged -= this.FixupRelationTypes;
                    }

                    this._relationTypes = value;

                    if (this._relationTypes != null)
                    {
                        this._relationTypes.CollectionChanged += this.FixupRelationTypes;
                    }

                    this.OnNavigationPropertyChanged(nameof(this.RelationTypes));
                }
            }
        }

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called when a property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }

            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called when a navigation property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Gets or sets the change tracker.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }

                return this._changeTracker;
            }
            set
            {
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                }

                this._changeTracker = value;

                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is being deserialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called when deserializing.
        /// </summary>
        /// <param name="context">The context.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Called when deserialized.
        /// </summary>
        /// <param name="context">The context.</param>
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is being serialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        /// <summary>
        /// Called when serializing.
        /// </summary>
        /// <param name="context">The context.</param>
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        /// <summary>
        /// Called when serialized.
        /// </summary>
        /// <param name="context">The context.</param>
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.RelationTypes.Clear();
        }

        #endregion

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupRelationTypes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (RelationType item in e.NewItems)
                {
                    item.XRMSetup = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        this.ChangeTracker.RecordAdditionToCollectionProperties(nameof(this.RelationTypes), item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (RelationType item in e.OldItems)
                {
                    if (ReferenceEquals(item.XRMSetup, this))
                    {
                        item.XRMSetup = null;
                    }

                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties(nameof(this.RelationTypes), item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Validates this instance against all its rulesets.
        /// </summary>
        /// <returns>The validation results.</returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<XRMSetup>(this, (Type[])null, IPocoExtension.GetAllRulesets<XRMSetup>(this));
        }

        /// <summary>
        /// Gets the search query.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return ""; }
        }
    }
}
