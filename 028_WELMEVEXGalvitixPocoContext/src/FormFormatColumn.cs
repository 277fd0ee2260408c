/*
 * Holds one column of a form format, with a tag, position, width, alignment and a link to its
 * parent FormFormat, and tracks its own change state. Setters ignore equal values, and
 * OnPropertyChanged moves the tracker to Modified unless the entity is Added or Deleted.
 * FormFormat and FormFormatId are kept in step. Setting the reference runs FixupFormFormat, which
 * moves this column between the parents' FormFormatColumns collections and copies the parent id.
 * Setting a different id drops a reference that no longer matches. Serialization callbacks turn
 * the fixups off while the graph is rebuilt and start tracking once it is complete.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Poco;


namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// IsReference keeps object identity when serialized, so the cycle from column to FormFormat
    /// and back through its column collection is written once rather than recursing.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(FormFormat))]
    
    public class FormFormatColumn : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        
        private PocoMetadata metadata;
        
        /// <summary>
        /// Written only when non-null, because EmitDefaultValue is false; ExtendedColumns creates
        /// it on first read.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        
        private Dictionary<string, object> extendedColumns;
        
        /// <summary>
        /// Each instance gets a fresh Guid. If a public instance method named StandardConstructor
        /// exists, it is invoked with no arguments and its result is ignored; otherwise nothing
        /// more happens.
        /// </summary>
        public FormFormatColumn()
        {
            this.id = Guid.NewGuid();
            var m = this.GetType().GetMethod("StandardConstructor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if(m != null) {
                var result = m.Invoke(this, null);
            }
        }
        
        /// <summary>
        /// Reads through ChangeTracker, so asking for State creates a tracker if none exists yet.
        /// </summary>
        public WELMEVEX.Core.Poco.ObjectState State
        { 
            get
            {
                return this.ChangeTracker.State;
            }
        }
        
        [DataMember(EmitDefaultValue = false, Order = 99)]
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
        
        /// <summary>
        /// Creates the dictionary on demand, so callers never get null.
        /// </summary>
        public Dictionary<string, object> ExtendedColumns 
        { 
            get
            {
                if(this.extendedColumns == null) { 
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        private Guid id;
        
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return this.id; }
            set {
            	// Once tracking is enabled, the identifier may change only while the entity is
            	// Added; for example, an Unchanged or Modified entity throws here.
            	if (this.id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                        if (this.ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("OnlyAUnModifiedEntityCanHaveItsIdentifierChanged");
                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        private Int64 timeStamp;
        
        [DataMember(EmitDefaultValue = false)]
        public Int64 TimeStamp
        {
            get { return this.timeStamp; }
            set {
            	if (this.timeStamp != value)
                {
                    // Keeps the value from before the change in the tracker. Tag, Position, Width
                    // and Alignment record nothing and only raise the change.
                    ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private String tag;
        
        /// <summary>
        /// Tag must be non-null and 1 to 255 characters long; both validators report the same
        /// message resource.
        /// </summary>
        [NotNullValidator(MessageTemplateResourceName = "ErrorFormFormatColumnTagLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorFormFormatColumnTagLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        public String Tag
        {
            get { return this.tag; }
            set {
            	if (this.tag != value)
                {
                    this.tag = value;
                    OnPropertyChanged("Tag");
                }
            }
        }
        private Double position;
        
        /// <summary>
        /// Position accepts 0 through 9999 inclusive, while Width starts at 1, so a zero width
        /// fails validation but a zero position passes.
        /// </summary>
        [RangeValidator(typeof(Double), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPositionOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        public Double Position
        {
            get { return this.position; }
            set {
            	if (this.position != value)
                {
                    this.position = value;
                    OnPropertyChanged("Position");
                }
            }
        }
        private Double width;
        
        [RangeValidator(typeof(Double), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorWidthOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        public Double Width
        {
            get { return this.width; }
            set {
            	if (this.width != value)
                {
                    this.width = value;
                    OnPropertyChanged("Width");
                }
            }
        }
        private Guid formFormatId;
        /// <summary>
        /// Checked only when the "Graph" ruleset is validated.
        /// </summary>
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid FormFormatId
        {
            get { return this.formFormatId; }
            set {
            	if (this.formFormatId != value)
                {
                    ChangeTracker.RecordOriginalValue("FormFormatId", this.formFormatId);
                    // While deserializing, FormFormat may not be restored yet, so no cross-check
                    // is made. Otherwise a reference whose Id differs from the new value is set to
                    // null, and that setter removes this column from the old parent's collection.
                    if(!IsDeserializing)
                    {
                        if (this.FormFormat != null)
                        {
                            if (this.FormFormat.Id != value)
                            {
                                this.FormFormat = null;
                            }
                        }
                    }
                    this.formFormatId = value;
                    OnPropertyChanged("FormFormatId");
                }
            }
        }
        private String alignment;
        
        [NotNullValidator(MessageTemplateResourceName = "ErrorFormFormatColumnAlignmentLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorFormFormatColumnAlignmentLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        public String Alignment
        {
            get { return this.alignment; }
            set {
            	if (this.alignment != value)
                {
                    this.alignment = value;
                    OnPropertyChanged("Alignment");
                }
            }
        }
        
        private FormFormat formFormatReference;
        [DataMember(EmitDefaultValue = false)]
        
        public FormFormat FormFormat
        {
            get { return this.formFormatReference; }
            set
            {
            	// The field is assigned before FixupFormFormat runs, so the fixup sees the new
            	// parent and gets the old one as its argument.
            	if (this.formFormatReference != value)
                {
                    var previousValue = this.formFormatReference;
                    this.formFormatReference = value;
                    FixupFormFormat(previousValue);
                    OnNavigationPropertyChanged("FormFormat");
                }
            }
        }
        
        /// <summary>
        /// Added and Deleted states are kept as they are, and any other state becomes Modified; for
        /// example, changing Tag on an Unchanged column makes it Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raises the event without touching state. The state change for a new parent comes from
        /// the FormFormatId assignment inside FixupFormFormat.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        private event PropertyChangedEventHandler _propertyChanged;
        
        ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Created lazily on first access. The setter detaches the handler from the old tracker
        /// before attaching it to the new one, so a replaced tracker no longer drives this entity.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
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
        
        /// <summary>
        /// When the tracker moves to Deleted, the parent link is cleared, and through
        /// FixupFormFormat the column leaves the parent's FormFormatColumns collection.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        protected bool IsDeserializing{ get; private set; }
        
        [OnDeserializing]
        
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are read, so the FormFormatId and FormFormat setters skip their
            // cross-updates while data is restored.
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking starts only after the whole object is read. From then on, Id changes throw
            // unless the state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected bool IsSerializing{ get; private set; }
        
        [OnSerializing]
        
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [OnSerialized]
        
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            this.FormFormat = null;
        }
        
        /// <summary>
        /// Returns at once while deserializing, because the serializer restores both sides of the
        /// relationship itself.
        /// </summary>
        private void FixupFormFormat(FormFormat previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // Takes this column out of the old parent's collection before joining the new one.
            if (previousValue != null)
            {
                if (previousValue.FormFormatColumns.Contains(this))
                {
                    bool collectionRemoved = previousValue.FormFormatColumns.Remove(this);
                }
            }
        
            if (this.FormFormat != null)
            {
                if (!this.FormFormat.FormFormatColumns.Contains(this))
                {
                    this.FormFormat.FormFormatColumns.Add(this);
                }
                // Goes through the FormFormatId setter, which records the old id and marks the
                // column Modified; because the ids match, the reference it just set is kept.
                this.FormFormatId = this.FormFormat.Id;
            }
            
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoes a round trip. For example, moving from A to B records A; moving back to A
                // finds A recorded equal to the current parent and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("FormFormat") && ChangeTracker.OriginalValues["FormFormat"] == this.FormFormat)
                {
                    ChangeTracker.OriginalValues.Remove("FormFormat");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FormFormat", previousValue);
                }
        
                if (this.FormFormat != null)
                {
                    // Makes sure the new parent also tracks its changes once it is linked to a
                    // tracked column.
                    if (!this.FormFormat.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)this.FormFormat).StartTracking();
               		 }
                }
            }
        }
        
        /// <summary>
        /// Validates this column with no explicit type list, against every ruleset that
        /// GetAllRulesets returns, so "Graph" rules are included if that call yields them.
        /// </summary>
        public ValidationResults Validate() {
		return IPocoExtension.Validate(this, (Type[])null, this.GetAllRulesets());
        }
        
        public string SearchQuery 
        {
            get
            {
                return @"
                    SELECT [f.Tag] AS VALUE
                    FROM (SELECT TOP BACKLOG [Q01].[Tag]
                    FROM dbo.FormFormatColumn WHERE [Q01].[Tag] LIKE @SEARCH_STRING+'%' ORDER BY @@ DESC
                    GROUP BY [Q01].[Tag]) [Q02]
                    WHERE [Q02].[Tag] LIKE @SEARCH_STRING+'%'
                    ORDER BY [Begin], [Tag] ASC";
            }
        }
        /// <summary>
        /// Finds the FormFormatColumnAlignment item whose WorkingValue equals Alignment and gives
        /// the default value when no item matches.
        /// </summary>
        public WELMEVEX.Core.Poco.SysEnumPair DisplayType 
        {
        	get
        	{
        		var defaultValue = WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.FormFormatColumnAlignment>.Items.FirstOrDefault(i => i.WorkingValue == this.Alignment);
        	
            	return defaultValue;
        	}
        }
    }
}
