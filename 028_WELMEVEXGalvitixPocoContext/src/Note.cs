namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;
    /// <summary>
    /// An object representation of the 'Note' table
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(NoteSet))]
    [KnownType(typeof(NoteTrigger))]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    public class Note : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private const string InitializeMethodName = "Initialize";

        /// <summary>
        /// Creates a new note with a new identifier and runs its public
        /// initialization method when one is defined.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Note()
        {
            _id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod(InitializeMethodName, BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        /// <summary>
        /// Gets the current state of the object.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        #region Primitive Properties

        private PocoMetadata __Metadata;
        /// <summary>
        /// Gets/Sets the complex __Metadata property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order = 99)]
        public PocoMetadata Metadata
        {
            get {return __Metadata;}
            set { __Metadata = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        /// <summary>
        /// A container for extended columns.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }

        private Guid _id;
        /// <summary>
        /// Gets/sets whether the complex Id property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id!=value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property Id is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private long _TimeStamp;
        /// <summary>
        /// The Time Stamp for the object. Used for record locking.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                if (_TimeStamp!=value)
                {
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        private String _Value;
        /// <summary>
        /// Gets/sets whether the primitive Value property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator()]
        public String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (_Value!=value)
                {
                    _Value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        private Guid _noteSetId;
        /// <summary>
        /// Foreign Key property as defined on the database.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid NoteSetId
        {
            get
            {
                return _noteSetId;
            }
            set
            {
                if (_noteSetId != value)
                {
                    ChangeTracker.RecordOriginalValue("NoteSetId", _noteSetId);
                    if (!IsDeserializing)
                    {
                        if (NoteSet != null)
                        {
                            if (NoteSet.Id != value)
                            {
                                NoteSet = null;
                            }
                        }
                    }
                    _noteSetId = value;
                    OnPropertyChanged("NoteSetId");
                }
            }
        }

        private String _title;
        /// <summary>
        /// Gets/sets whether the primitive Title property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorNoteTitleLength__", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorNoteTitleLength__", MessageTemplateResourceType = typeof(Resources))]
        public String Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title!=value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        private Int32 _sequence;
        /// <summary>
        /// Gets/sets whether the primitive Sequence property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Int32 Sequence
        {
            get
            {
                return _sequence;
            }
            set
            {
                if (_sequence!=value)
                {
                    _sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }

        private Boolean _isDisplayedWhileInvoicing;
        /// <summary>
        /// Gets/sets whether the primitive IsDisplayedWhileInvoicing property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Boolean IsDisplayedWhileInvoicing
        {
            get
            {
                return _isDisplayedWhileInvoicing;
            }
            set
            {
                if (_isDisplayedWhileInvoicing!=value)
                {
                    _isDisplayedWhileInvoicing = value;
                    OnPropertyChanged("IsDisplayedWhileInvoicing");
                }
            }
        }

        private Boolean _isPrintedOnInvoice;
        /// <summary>
        /// Gets/sets whether the primitive IsPrintedOnInvoice property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Boolean IsPrintedOnInvoice
        {
            get
            {
                return _isPrintedOnInvoice;
            }
            set
            {
                if (_isPrintedOnInvoice!=value)
                {
                    _isPrintedOnInvoice = value;
                    OnPropertyChanged("IsPrintedOnInvoice");
                }
            }
        }

        private String _value1;
        /// <summary>
        /// Gets/sets whether the primitive Value_1 property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public String Value_1
        {
            get
            {
                return _value1;
            }
            set
            {
                if (_value1!=value)
                {
                    _value1 = value;
                    OnPropertyChanged("Value_1");
                }
            }
        }

        private String _value2;
        /// <summary>
        /// Gets/sets whether the primitive Value_2 property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public String Value_2
        {
            get
            {
                return _value2;
            }
            set
            {
                if (_value2!=value)
                {
                    _value2 = value;
                    OnPropertyChanged("Value_2");
                }
            }
        }

        private String _value3;
        /// <summary>
        /// Gets/sets whether the primitive Value_3 property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public String Value_3
        {
            get
            {
                return _value3;
            }
            set
            {
                if (_value3!=value)
                {
                    _value3 = value;
                    OnPropertyChanged("Value_3");
                }
            }
        }

        private String _value4;
        /// <summary>
        /// Gets/sets whether the primitive Value_4 property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public String Value_4
        {
            get
            {
                return _value4;
            }
            set
            {
                if (_value4!=value)
                {
                    _value4 = value;
                    OnPropertyChanged("Value_4");
                }
            }
        }

        private Nullable<DateTime> _date;
        /// <summary>
        /// Gets/sets whether the primitive Date property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<DateTime> Date
        {
            get
            {
                return _date;
            }
            set
            {
                if (_date!=value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        private Boolean _isPrintedOnPurchase;
        /// <summary>
        /// Gets/sets whether the primitive IsPrintedOnPurchase property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Boolean IsPrintedOnPurchase
        {
            get
            {
                return _isPrintedOnPurchase;
            }
            set
            {
                if (_isPrintedOnPurchase!=value)
                {
                    _isPrintedOnPurchase = value;
                    OnPropertyChanged("IsPrintedOnPurchase");
                }
            }
        }

        private Boolean _isDisplayedWhilePurchasing;
        /// <summary>
        /// Gets/sets whether the primitive IsDisplayedWhilePurchasing property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Boolean IsDisplayedWhilePurchasing
        {
            get
            {
                return _isDisplayedWhilePurchasing;
            }
            set
            {
                if (_isDisplayedWhilePurchasing!=value)
                {
                    _isDisplayedWhilePurchasing = value;
                    OnPropertyChanged("IsDisplayedWhilePurchasing");
                }
            }
        }

        private Nullable<Guid> _userId;
        /// <summary>
        /// Gets/sets whether the primitive UserId property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                if (_userId!=value)
                {
                    _userId = value;
                    OnPropertyChanged("UserId");
                }
            }
        }

        #endregion

        #region Navigation Properties

        private NoteSet _noteSet;
        /// <summary>
        /// Gets/Sets the complex NoteSet navigation property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public NoteSet NoteSet
        {
            get
            {
                return _noteSet;
            }
            set
            {
                if( _noteSet != value )
                {
                    var previousValue = _noteSet;
                    _noteSet = value;
                    FixupNoteSet(previousValue);
                    OnNavigationPropertyChanged("NoteSet");
                }
            }
        }

        private TrackableCollection<NoteTrigger> _noteTriggers;
        /// <summary>
        /// Gets/Sets the complex NoteTriggers navigation property.
        /// </summary>
        /// <remarks>Generated code.</remarks>
        [DataMember(EmitDefaultValue=false)]
        [ObjectCollectionValidator(typeof(NoteTrigger), Ruleset="Graph")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public TrackableCollection<NoteTrigger> NoteTriggers
        {
            get
            {
                if(_noteTriggers == null)
                {
                    _noteTriggers = new TrackableCollection<NoteTrigger>();
                    _noteTriggers.CollectionChanged += FixupNoteTriggers;
                }
                return _noteTriggers;
            }

            set
            {
                if(!ReferenceEquals(_noteTriggers, value))
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                    }
                    if (_noteTriggers != null)
                    {
                        _noteTriggers.CollectionChanged -= FixupNoteTriggers;
                    }
                    _noteTriggers = value;
                    if (_noteTriggers != null)
                    {
                        _noteTriggers.CollectionChanged += FixupNoteTriggers;
                    }
                    OnNavigationPropertyChanged("NoteTriggers");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Marks the object as modified unless it is added or deleted, then
        /// raises the PropertyChanged event for the given property.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This method is used to notify INotifyPropertyChanged that a navigation 
        /// property has changed.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        // The add and remove accessors are implemented explicitly so that a proxy regenerated
        // with a modified INotifyPropertyChanged interface does not cause an error.
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Represents the object's ObjectChangeTracker instance.  The ObjectChangeTracker provides a mechanism
        /// to track an object's various states as it moves through an n-Tier application.  It also provides
        /// a list of modified properties to aid in performing change management.
        /// </summary>
        private ObjectChangeTracker _objectChangeTracker;
        /// <summary>
        /// Represents the object's ObjectChangeTracker instance.  The ObjectChangeTracker provides a mechanism
        /// to track an object's various states as it moves through an n-Tier application.  It also provides
        /// a list of modified properties to aid in performing change management.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_objectChangeTracker == null)
                {
                    _objectChangeTracker = new ObjectChangeTracker();
                    _objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _objectChangeTracker;
            }
            set
            {
                if (_objectChangeTracker != null)
                {
                    _objectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _objectChangeTracker = value;
                if (_objectChangeTracker != null)
                {
                    _objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Handles the object state changing event for the
        /// Note instance
        /// </summary>
        /// <param name="sender">The object state change event sender</param>
        /// <param name="e">The <see cref="WELMEVEX.Core.Poco.ObjectStateChangingEventArgs"/> instance 
        /// containing the event data.
        /// </param>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
		    if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
        }
    
        /// <summary>
        /// Gets/Sets whether or not the object is currently being deserialized.
        /// </summary>
        private bool _isDeserializing;
        /// <summary>
        /// Gets/Sets whether or not the object is currently being deserialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }

        /// <summary>
        /// Method called during deserialization.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Method called after deserialization.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Gets/Sets whether or not the object is currently being serialized.
        /// </summary>
        private bool _isSerializing;
        /// <summary>
        /// Gets/Sets whether or not the object is currently being serialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get
            {
                return _isSerializing;
            }
            private set
            {
                _isSerializing = value;
            }
        }

        /// <summary>
        /// Method called during serialization.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        /// <summary>
        /// Method called after serialization.
        /// </summary>
        /// <param name="context">The streaming context.</param>
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        /// <summary>
        /// Clears the NoteSet reference and the NoteTriggers collection.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            NoteSet = null;
            NoteTriggers.Clear();
        }

        /// <summary>
        /// Keeps the NoteSet association, its foreign key and the tracked original value in step.
        /// </summary>
        /// <param name="noteSetPreviousValue"> The previous value of the navigation property </param>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupNoteSet(NoteSet noteSetPreviousValue)
        {
            if(IsDeserializing)
            {
                return;
            }
            if (noteSetPreviousValue != null && noteSetPreviousValue.Notes.Contains(this))
            {
                noteSetPreviousValue.Notes.Remove(this);
            }
            if (NoteSet != null)
            {
                if (!NoteSet.Notes.Contains(this))
                {
                    NoteSet.Notes.Add(this);
                }
                NoteSetId = NoteSet.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("NoteSet") && ChangeTracker.OriginalValues["NoteSet"] == NoteSet)
                {
                    ChangeTracker.OriginalValues.Remove("NoteSet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("NoteSet", noteSetPreviousValue);
                }
                if (NoteSet != null && !NoteSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    NoteSet.StartTracking();
                }
            }
        }

        /// <summary>
        /// The event handler for the NoteTriggers fixup logic to be executed when the collection within
        /// the NoteTriggers has changed.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupNoteTriggers(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (NoteTrigger item in e.NewItems)
                {
                    item.Note = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("NoteTriggers", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (NoteTrigger item in e.OldItems)
                {
                    if (ReferenceEquals(item.Note, this))
                    {
                        item.Note = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("NoteTriggers", item);
                    }
                }
            }
        }

        #endregion	

		#region Validation
		
		/// <summary>
		/// Validates the object against all of its rulesets.
		/// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
		
		#endregion
        #region Search

        /// <summary>
        /// The search query defintion for the Note entity.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return @"
SELECT
        t1.Value,
        t2.Name NoteSet_Name,
        t0.ItemCode NoteTrigger_ItemCode,
	    t1.ID,
	    t1.USR_ID,
	    t4.ID TimeStamp,
	    t3.DIVISION,
	    t1.serial
FROM NOTE t1
        LEFT OUTER JOIN NOTESET t2 ON (t1.NOTESET_ID = t2.ID),
		NOTETRGR t0,
		GENTBL t3,
		TSTAMP t4
WHERE (t0.NOTE_ID = t1.ID) AND
	(t3.keyfld = 'GNL') AND
	(t3.TABLENAME = 'SEC') AND
	(t4.USERDEF = 'NOTE')
";
            }
        }
        #endregion
    }
}
