/*
 * Holds one workstation group as a data-contract entity with change tracking and property-change
 * notification. Scalar setters store a value only when it differs, then call OnPropertyChanged,
 * which marks the tracker Modified unless the object is Added or Deleted, and then raises
 * PropertyChanged. The Location and SCOperationSet references are kept in step with their key
 * properties: setting a reference runs a Fixup method that copies the reference's Id into the key,
 * and setting a key that does not match the loaded reference drops that reference. The
 * deserialization callbacks switch this fixup off while members are being filled, then enable
 * change tracking. The five description fields are exposed together through one Description
 * wrapper that is built on first use.
 */
namespace WELMEVEX.Galvitix.PocoContext {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Galvitix.PocoContext.Properties;

    [UpdateType(typeof(SCOperationSet))]
    [UpdateType(typeof(SCOperation))]
    [UpdateType(typeof(SCDocument))]
    [KnownType(typeof(SCOperationSet))]
    [MultiLanguageAttribute("Description")]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Location))]
    public class WorkstationGroup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {

        /// <summary>
        /// Written only when non-null, because EmitDefaultValue is false; the ExtendedColumns
        /// getter creates it on first access.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private System.Guid _id;
        private long _timeStamp;
        private string _number;
        private string _description_0;
        private string _description_1;
        private string _description_2;
        private string _description_3;
        private string _description_4;
        /// <summary>
        /// Non-nullable key, so FixupLocation writes Guid.Empty when no Location is attached;
        /// SCOperationSetId below is nullable and gets null instead.
        /// </summary>
        private System.Guid _locationId;
        private System.Nullable<System.Guid> _sCOperationSetId;
        private Location _location;
        private SCOperationSet _sCOperationSet;
        /// <summary>
        /// Cached wrapper, not a data member, so it is rebuilt on first access after
        /// deserialization.
        /// </summary>
        private Translatable _Description;
        private ObjectChangeTracker _changeTracker;

        public WorkstationGroup() {
            // A new key for every constructed instance; DataContractSerializer does not run
            // constructors, so deserialized objects keep their serialized Id.
            this._id = System.Guid.NewGuid();
            // Looks up a public instance method through reflection and, when one is found, invokes
            // it with no arguments.
            System.Reflection.MethodInfo initializer = this.GetType().GetMethod("", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializer != null) {
                initializer.Invoke(this, null);
            }
        }

        public ObjectState State {
            get {
                // Reads through the ChangeTracker getter, so asking for State creates a tracker if
                // none exists yet.
                return this.ChangeTracker.State;
            }
        }

        public Dictionary<string, object> ExtendedColumns {
            get {
                if (this.extendedColumns == null) {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if (this._id != value) {
                    // Once tracking is enabled, the key may change only while the state is Added;
                    // any other state throws before the field is touched. With tracking disabled,
                    // any new Id is accepted.
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added) {
                        throw new System.InvalidOperationException("The key of a tracked object can only be changed while the object is added.");
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                if (this._timeStamp != value) {
                    // The old stamp is passed to the tracker before it is overwritten.
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// Number must be non-null and between 1 and 255 characters; both validators report through
        /// the same message resource.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidatorAttribute(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationGroupNumberLength__")]
        [NotNullValidatorAttribute(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationGroupNumberLength__")]
        public string Number {
            get {
                return this._number;
            }
            set {
                if (this._number != value) {
                    this._number = value;
                    this.OnPropertyChanged("Number");
                }
            }
        }

        /// <summary>
        /// The same rule holds for all five description fields: null passes because of IgnoreNulls,
        /// and any other value may be up to 255 characters, empty included.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidatorAttribute(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationGroupDescriptionLength__")]
        [IgnoreNulls]
        public string Description_0 {
            get {
                return this._description_0;
            }
            set {
                if (this._description_0 != value) {
                    this._description_0 = value;
                    this.OnPropertyChanged("Description_0");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidatorAttribute(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationGroupDescriptionLength__")]
        [IgnoreNulls]
        public string Description_1 {
            get {
                return this._description_1;
            }
            set {
                if (this._description_1 != value) {
                    this._description_1 = value;
                    this.OnPropertyChanged("Description_1");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidatorAttribute(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationGroupDescriptionLength__")]
        [IgnoreNulls]
        public string Description_2 {
            get {
                return this._description_2;
            }
            set {
                if (this._description_2 != value) {
                    this._description_2 = value;
                    this.OnPropertyChanged("Description_2");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidatorAttribute(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationGroupDescriptionLength__")]
        [IgnoreNulls]
        public string Description_3 {
            get {
                return this._description_3;
            }
            set {
                if (this._description_3 != value) {
                    this._description_3 = value;
                    this.OnPropertyChanged("Description_3");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidatorAttribute(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationGroupDescriptionLength__")]
        [IgnoreNulls]
        public string Description_4 {
            get {
                return this._description_4;
            }
            set {
                if (this._description_4 != value) {
                    this._description_4 = value;
                    this.OnPropertyChanged("Description_4");
                }
            }
        }

		/// <summary>
		/// Checked only under the "Graph" ruleset, which Validate includes when GetAllRulesets
		/// reports it.
		/// </summary>
		[GuidValidatorAttribute(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid LocationId {
            get {
                return this._locationId;
            }
            set {
                if (this._locationId != value) {
                    this.ChangeTracker.RecordOriginalValue("LocationId", this._locationId);
                    // Skipped during deserialization so that a key filled before or after its
                    // reference does not clear it. Otherwise, for example, with Location.Id A
                    // loaded, setting LocationId to B sets Location to null. Its Fixup then
                    // briefly writes Guid.Empty through this same setter, and the assignment below
                    // finally stores B, so LocationId change is raised twice.
                    if (!this.IsDeserializing) {
                        if (this.Location != null) {
                        if (this.Location.Id != value) {
                            this.Location = null;
                        }
                        }
                    }
                    this._locationId = value;
                    this.OnPropertyChanged("LocationId");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.Guid> SCOperationSetId {
            get {
                return this._sCOperationSetId;
            }
            set {
                if (this._sCOperationSetId != value) {
                    this.ChangeTracker.RecordOriginalValue("SCOperationSetId", this._sCOperationSetId);
                    if (!this.IsDeserializing) {
                        if (this.SCOperationSet != null) {
                        // Lifted comparison between Guid and Guid?: setting the key to null always
                        // differs from the loaded Id, so the reference is dropped.
                        if (this.SCOperationSet.Id != value) {
                            this.SCOperationSet = null;
                        }
                        }
                    }
                    this._sCOperationSetId = value;
                    this.OnPropertyChanged("SCOperationSetId");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public Location Location {
            get {
                return this._location;
            }
            set {
                // Reference comparison, so a different instance with the same Id still counts as a
                // change and runs the fixup.
                if (!object.ReferenceEquals(this._location, value)) {
                    var previousValue = this._location;
                    this._location = value;
                    // Runs after the field is assigned so the fixup reads the new reference
                    // through the property; the old one is passed along for original-value
                    // recording.
                    this.FixupLocation(previousValue);
                    // Uses the navigation notifier, which leaves the state alone; any Modified
                    // mark comes from the key setter that the fixup calls.
                    this.OnNavigationPropertyChanged("Location");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public SCOperationSet SCOperationSet {
            get {
                return this._sCOperationSet;
            }
            set {
                if (!object.ReferenceEquals(this._sCOperationSet, value)) {
                    var previousValue = this._sCOperationSet;
                    this._sCOperationSet = value;
                    this.FixupSCOperationSet(previousValue);
                    this.OnNavigationPropertyChanged("SCOperationSet");
                }
            }
        }

        /// <summary>
        /// The ITranslatable that wrapps up the Description
        /// multi-language support
        /// </summary>
        public ITranslatable Description {
            get {
                if (this._Description == null)
                {
                        // The wrapper holds this instance and the five field selectors in order 0
                        // to 4, so each slot maps to one Description_n field.
                        this._Description =
                            new Translatable<WorkstationGroup>(
                                this,
                                "Description",
                                e => e.Description_0,
                                e => e.Description_1,
                                e => e.Description_2,
                                e => e.Description_3,
                                e => e.Description_4);
                }

                return this._Description;
            }
        }

        protected virtual void OnPropertyChanged(string propertyName) {
            // Added and Deleted are kept as they are; every other state becomes Modified, whether
            // or not tracking is enabled.
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the tracker state unchanged for reference changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the private event, so outside code
        /// can subscribe only through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Serialized with the entity and created on first read. The setter moves the state-change
        /// subscription from the old tracker to the new one, so a replaced tracker no longer clears
        /// this object's references.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public ObjectChangeTracker ChangeTracker {
            get {
                if (this._changeTracker == null) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                if(this._changeTracker != null) {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if(this._changeTracker != null) {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            // Only a move to Deleted clears the references. Each clear runs through its setter and
            // fixup, leaving LocationId as Guid.Empty and SCOperationSetId as null.
            if(e.NewState == ObjectState.Deleted) {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Order 99 places Metadata after the members that have no explicit order in the serialized
        /// form.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is called when the object is deserializing.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context) {
            // Set before any member is filled, so the key setters and the Fixup methods leave
            // references and keys exactly as they arrive.
            this.IsDeserializing = true;
        }
    
        /// <summary>
        /// This method is called when the object has been deserialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = false;
            // After this, Id changes throw unless the object is Added, and reference changes
            // record original values.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [OnSerializing()]
        public void OnSerializingMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [OnSerialized]
        public void OnSerializedMethod(System.Runtime.Serialization.StreamingContext context) {            
            this.IsSerializing = false;
        }

        /// <summary>
        /// Both assignments go through the property setters, so keys, original values and
        /// notifications update just as for a caller's change.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            this.Location = null;
            this.SCOperationSet = null;
        }

        protected bool IsDeserializing {
            get;
            private set;
        }

        protected bool IsSerializing {
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// Corrects inconsistencies in the Poco graph, such as with bi-directional associations,
        /// which could occurs because of the order in which a graph is constructed.
        /// </summary>
        /// <param name="previousValue">The previous value of the reference.</param>
        private void FixupLocation(Location previousValue) {
            // Returns early while deserializing, leaving the key as it was read.
            if (IsDeserializing)
            {
                return;
            }

            if (this.Location != null)
            {
                this.LocationId = this.Location.Id;
            }
            else
            {
                this.LocationId = System.Guid.Empty;
            }

            if ((ChangeTracker.ChangeTrackingEnabled))
            {
                // The stored original and the current reference are compared by reference, as both
                // are typed object. When they match, the reference has returned to its original
                // and the entry is removed. Otherwise the previous reference goes to
                // RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Location")
                    && (ChangeTracker.OriginalValues["Location"] == this.Location))
                {
                    ChangeTracker.OriginalValues.Remove("Location");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                // A newly attached reference that is not yet tracked starts tracking, so tracking
                // spreads along the graph from a tracked group.
                if (this.Location != null && !this.Location.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Location.StartTracking();
                }
            }
        }
        /// <summary>
        /// Corrects inconsistencies in the Poco graph, such as with bi-directional associations,
        /// which could occurs because of the order in which a graph is constructed.
        /// </summary>
        /// <param name="previousValue">The previous value of the reference.</param>
        /// <param name="skipKeys">Skip updating the foreign keys.</param>
        private void FixupSCOperationSet(SCOperationSet previousValue, bool skipKeys = false) {
            // skipKeys defaults to false. When it is true and the reference is null,
            // SCOperationSetId keeps its current value instead of becoming null.
            if (IsDeserializing)
            {
                return;
            }

            if (this.SCOperationSet != null)
            {
                this.SCOperationSetId = this.SCOperationSet.Id;
            }
            else if (!skipKeys)
            {
                this.SCOperationSetId = null;
            }

            if ((ChangeTracker.ChangeTrackingEnabled))
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SCOperationSet")
                    && (ChangeTracker.OriginalValues["SCOperationSet"] == this.SCOperationSet))
                {
                    ChangeTracker.OriginalValues.Remove("SCOperationSet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SCOperationSet", previousValue);
                }
                if (this.SCOperationSet != null && !this.SCOperationSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SCOperationSet.StartTracking();
                }
            }
        }

		#region Validation
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate() {
            // Validates against every ruleset that GetAllRulesets reports for this object, so the
            // "Graph" rules on LocationId count only if that ruleset is among them.
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }
		#endregion Validation

        public string SearchQuery {
            get {
                return "";
            }
        }
    }
}
