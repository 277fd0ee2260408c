using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    #region Class NoteTrigger

    /// <summary>
    /// There are no comments for NoteTrigger in the schema.  
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Note))]
    [KnownType(typeof(TriggerDefinition))]
    public class NoteTrigger : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Private fields

        private PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _Id;
        private long _TimeStamp;
        private Guid _TriggerDefinitionId;
        private Nullable<Guid> _NoteId;
        private Note _Note;
        private TriggerDefinition _TriggerDefinition;
        private ObjectChangeTracker _ChangeTracker;

        #endregion
        #region Primitive Properties
    
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public NoteTrigger()
        {
            _Id = Guid.NewGuid();
            var m = GetType().GetMethod("OnInstantiated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (m != null) m.Invoke(this, null);
        }

        /// <summary>
        /// There are no comments for Property State in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectState State{
            get { return ChangeTracker.State; }
        }

        /// <summary>
        /// There are no comments for Property Metadata in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=99)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _Metadata; }
            set { _Metadata = value; }
        }

        /// <summary>
        /// Dictionary of columns needed for Extension Framwork
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                 if (extendedColumns == null) extendedColumns = new Dictionary<string, object>();
                return extendedColumns;
            }
        }

        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");

                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// There are no comments for TriggerDefinitionId in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid TriggerDefinitionId
        {
            get { return _TriggerDefinitionId; }
            set
            {
                if (_TriggerDefinitionId != value)
                {
                    ChangeTracker.RecordOriginalValue("TriggerDefinitionId", _TriggerDefinitionId);
                    if (!IsDeserializing)
                    {
                        if (TriggerDefinition != null && TriggerDefinition.Id != value)
                        {
                            TriggerDefinition = null;
                        }
                    }
                    _TriggerDefinitionId = value;
                    OnPropertyChanged("TriggerDefinitionId");
                }
            }
        }

        /// <summary>
        /// There are no comments for NoteId in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Nullable<Guid> NoteId
        {
            get { return _NoteId; }
            set
            {
                if (_NoteId != value)
                {
                    ChangeTracker.RecordOriginalValue("NoteId", _NoteId);
                    if (!IsDeserializing)
                    {
                        if (Note != null && Note.Id != value)
                        {
                            Note = null;
                        }
                    }
                    _NoteId = value;
                    OnPropertyChanged("NoteId");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
    
        [DataMember(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Note Note
        {
            get { return _Note; }
            set
            {
                if(!ReferenceEquals(_Note, value))
                {
                    var previousValue = _Note;
                    _Note = value;
                    FixupNote(previousValue);
                    OnNavigationPropertyChanged("Note");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public TriggerDefinition TriggerDefinition
        {
            get { return _TriggerDefinition; }
            set
            {
                if(!ReferenceEquals(_TriggerDefinition, value))
                {
                    var previousValue = _TriggerDefinition;
                    _TriggerDefinition = value;
                    FixupTriggerDefinition(previousValue);
                    OnNavigationPropertyChanged("TriggerDefinition");
                }
            }
        }

        #endregion
        #region ChangeTracking

        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Occurs when a change is made to the value of any property on the implementing object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
			add			{ _PropertyChanged += value;	}
			remove
            {
				_PropertyChanged -= value;
			}
		}

        /// <summary>
        /// Raises the ObjectWithChangeTracker.PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_PropertyChanged != null)
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the ObjectWithChangeTracker.PropertyChanged event for a navigation property.
        /// </summary>
        /// <param name="propertyName">The name of the navigation property that changed.</param>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_PropertyChanged != null)
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region ChangeTracking Support

        /// <summary>
        /// ChangeTracker
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get { if (_ChangeTracker == null) { _ChangeTracker = new ObjectChangeTracker(); _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging; } return _ChangeTracker; }
            set
            {
                if(_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _ChangeTracker = value;
                if(_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Property IsDeserializing
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing{ get; private set; }

        [OnDeserializing()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Property IsSerializing
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing{ get; private set; }

        [OnSerializing()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Note = null;
            TriggerDefinition = null;
        }
        #endregion

        #endregion

        #region Association Fixup

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupNote(Note previousValue, bool preventNoteTriggersReferenceFixup = false)
        {
            if (IsDeserializing)
                return;

            if (previousValue != null)
            {
                if(previousValue.NoteTriggers.Contains(this))
                {
                    previousValue.NoteTriggers.Remove(this);
                }
            }

            if (Note != null)
            {
                if (!Note.NoteTriggers.Contains(this))
                {
                    Note.NoteTriggers.Add(this);
                }
                NoteId = Note.Id;
            }
            else if(!preventNoteTriggersReferenceFixup)
            {
                NoteId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Note")
                    && ChangeTracker.OriginalValues["Note"] == Note)
                {
                    ChangeTracker.OriginalValues.Remove("Note");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Note", previousValue);
                }
                if (Note != null && !Note.ChangeTracker.ChangeTrackingEnabled)
                {
                    Note.StartTracking();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupTriggerDefinition(TriggerDefinition previousValue)
        {
            if (IsDeserializing)
                return;

            if (TriggerDefinition != null)
            {
                TriggerDefinitionId = TriggerDefinition.Id;
            }
            else
            {
                TriggerDefinitionId = default(System.Guid);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TriggerDefinition")
                    && ChangeTracker.OriginalValues["TriggerDefinition"] == TriggerDefinition)
                {
                    ChangeTracker.OriginalValues.Remove("TriggerDefinition");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TriggerDefinition", previousValue);
                }
                if (TriggerDefinition != null && !TriggerDefinition.ChangeTracker.ChangeTrackingEnabled)
                {
                    TriggerDefinition.StartTracking();
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validates the object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate<NoteTrigger>(null, this.GetAllRulesets());
        }

        #endregion

        #region Search

        /// <summary>
        /// SearchQuery. Empty for tables that can't be searched.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery { get { return ""; } }
        #endregion
    }

    #endregion
}
