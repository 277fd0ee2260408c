/*
 * Holds one form-format setup record as a self-tracking, data-contract entity: scalar setters
 * raise change notifications that move the change tracker to Modified, and a FormFormat reference
 * is kept in step with its FormFormatId key. Setting either side fixes up the other, with original
 * values recorded on the tracker while tracking is enabled. During deserialization a flag
 * suppresses that fixup, so members can arrive in any order; once deserialization finishes the
 * flag is cleared and tracking is switched on. When the tracker moves to Deleted, the navigation
 * reference is cleared.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using WELMEVEX.Core.Poco;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Threading;

    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    ///     Object representing a FormFormatSetup in the domain
    /// </summary>
    [KnownType(typeof(FormFormat))]
    [DataContract(IsReference = true)]
    public class FormFormatSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

        #region Metadata

        /// <summary>
        /// Gets and sets Metadata property.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }

        #endregion
    
        #region Extended Columns Property

        /// <summary>
        /// Gets dictionary to dynamically represent extended columns.
        /// </summary>
        public Dictionary<string, object> ExtendedColumns
        {
            // The backing field is serialized with EmitDefaultValue = false, so it can be null
            // after construction or deserialization; the getter creates it on first access so
            // callers never receive null.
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
        /// The extendedColumns
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns = null;

        #endregion
        #region Primitive Properties

        /// <summary>
        ///     Gets and sets the Id property.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Assigning the current value does nothing, so it neither raises PropertyChanged
                // nor marks the object Modified.
                if (this._id != value)
                {
                    // A key can change only while tracking is off or the object is still Added.
                    // For example, a tracked object in the Unchanged state that is given a new
                    // Guid throws InvalidOperationException, and _id keeps its old value.
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("PrimaryKeysNotModifiable");
                    }
                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The _id
        /// </summary>
        private System.Guid _id = System.Guid.NewGuid();

        /// <summary>
        /// Gets and sets the TimeStamp property.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                if (this._timeStamp != value)
                {
                    // The value held before the change is passed to the tracker under "TimeStamp"
                    // before the field is overwritten. Unlike DefaultNumberOfCopies, Type and
                    // ExpirationDaysNumber, this property records an original value.
                    ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// The _timeStamp
        /// </summary>
        private long _timeStamp;
    
        /// <summary>
        ///     Gets and sets the DefaultNumberOfCopies property.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int DefaultNumberOfCopies
        {
            get
            {
                return this._defaultNumberOfCopies;
            }
            set
            {
                if (this._defaultNumberOfCopies != value)
                {
                    // No original value is recorded here; OnPropertyChanged is the only
                    // bookkeeping.
                    this._defaultNumberOfCopies = value;
                    OnPropertyChanged("DefaultNumberOfCopies");
                }
            }
        }

        /// <summary>
        /// The _defaultNumberOfCopies
        /// </summary>
        private int _defaultNumberOfCopies;
    
        /// <summary>
        ///     Gets and sets the Type property.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorFormFormatSetupTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorFormFormatSetupTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // Strings compare by value, so setting an equal string raises nothing. The NotNull
                // and 1–64 length rules on this property are not checked here and apply only when
                // Validate runs.
                if (this._type != value)
                {
                    this._type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// The _type
        /// </summary>
        private string _type;
    
        /// <summary>
        ///     Gets and sets the FormFormatId property.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid FormFormatId
        {
            get
            {
                return this._formFormatId;
            }
            set
            {
                if (this._formFormatId != value)
                {
                    // The old key is recorded before any fixup, because the fixup below can call
                    // this setter again.
                    ChangeTracker.RecordOriginalValue("FormFormatId", this._formFormatId);
                    // While deserializing, FormFormat may not have been assigned yet, so the
                    // reference is left alone.
                    if (!IsDeserializing)
                    {
                        if (this.FormFormat != null)
                        {
                            // A reference to a different record is dropped. Example: FormFormat.Id
                            // is A and B is assigned. Setting FormFormat to null runs
                            // FormFormatChanged, which re-enters this setter with Guid.Empty. The
                            // assignment below then overwrites that with B, leaving FormFormat
                            // null and FormFormatId B.
                            if (this.FormFormat.Id != value)
                            {
                                this.FormFormat = null;
                            }
                        }
                    }
                    this._formFormatId = value;
                    OnPropertyChanged("FormFormatId");
                }
            }
        }

        /// <summary>
        /// The _formFormatId
        /// </summary>
        private System.Guid _formFormatId;
    
        /// <summary>
        ///     Gets and sets the ExpirationDaysNumber property.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int ExpirationDaysNumber
        {
            get
            {
                return this._expirationDaysNumber;
            }
            set
            {
                if (this._expirationDaysNumber != value)
                {
                    // Any int is accepted, including zero and negative values; no range is
                    // checked.
                    this._expirationDaysNumber = value;
                    OnPropertyChanged("ExpirationDaysNumber");
                }
            }
        }

        /// <summary>
        /// The _expirationDaysNumber
        /// </summary>
        private int _expirationDaysNumber;

        #endregion
        #region Navigation Properties

        /// <summary>
        ///     Gets and sets the FormFormat
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public FormFormat FormFormat { 
            get
            {
                return this._formFormat;
            }
            set
            {
                // Reference comparison means a different instance carrying the same Id still
                // counts as a change and runs the fixup.
                if (!ReferenceEquals(this._formFormat, value))
                {
                    // The replaced reference is kept so FormFormatChanged can record it as the
                    // original value.
                    var previousValue = this._formFormat;
                    this._formFormat = value;
                    // The fixup runs before the notification, so listeners already see the
                    // matching FormFormatId.
                    FormFormatChanged(previousValue);
                    OnNavigationPropertyChanged("FormFormat");
                }
            }
        }

        /// <summary>
        /// The _formFormat
        /// </summary>
        private FormFormat _formFormat;

        #endregion
        #region Change Tracking
    
        /// <summary>
        /// OnPropertyChanged method
        /// </summary>
        /// <param name="propertyName">Name of property</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, and every other state becomes Modified. For
            // example, Unchanged becomes Modified, while Added stays Added. This method does not
            // itself check ChangeTrackingEnabled.
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// OnNavigationPropertyChanged method
        /// </summary>
        /// <param name="propertyName">Name of navigation property</param>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Unlike OnPropertyChanged, this does not touch the tracker state. A reference change
            // marks the object Modified only through the FormFormatId setter that the fixup calls.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// propertychanged event
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// add & remove propertychanged member.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Lock-free subscribe: read the current delegate, combine it with the new handler, and
            // publish it with CompareExchange. If another thread replaced the field in between,
            // the exchange returns a different value and the loop retries with the fresh list.
            add
            {
                PropertyChangedEventHandler originalValue;
                PropertyChangedEventHandler comparedValue;
                do
                {
                    originalValue = this._propertyChanged;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(originalValue, value);
                    comparedValue = Interlocked.CompareExchange(ref this._propertyChanged, newValue, originalValue);
                }
                while (comparedValue != originalValue);
            }
            // Mirror of add. Delegate.Remove returns the list unchanged when the handler is not
            // present, so removing an unknown handler still completes the loop.
            remove
            {
                PropertyChangedEventHandler originalValue;
                PropertyChangedEventHandler comparedValue;
                do
                {
                    originalValue = this._propertyChanged;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(originalValue, value);
                    comparedValue = Interlocked.CompareExchange(ref this._propertyChanged, newValue, originalValue);
                }
                while (comparedValue != originalValue);
            }
        }
        #endregion

        /// <summary>
        /// The _changeTracker
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Gets and sets the Change Tracker.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and immediately hooked to HandleObjectStateChanging, so any
                // tracker obtained through this getter clears navigation on deletion.
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker so that it stops clearing this
                // object's navigation. Assigning null is allowed, and the next get creates a fresh
                // tracker.
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Handles the object state changing event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted acts. Clearing FormFormat goes through its setter, so
            // outside deserialization FormFormatId also becomes Guid.Empty.
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
    

        /// <summary>
        /// The _isDeserializing
        /// </summary>
        private bool _isDeserializing;
    
        /// <summary>
        /// Gets and sets the IsDeserializing property.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }
    
        /// <summary>
        /// Handles the OnDeserializing event of the Object control.
        /// </summary>
        /// <param name="context">The <see cref="StreamingContext"/> instance containing the event data.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer assigns any member, so the FormFormatId setter and
            // FormFormatChanged skip their fixups for incoming data.
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Handles the <see cref="E:Deserialized" /> event.
        /// </summary>
        /// <param name="context">The <see cref="StreamingContext" /> instance containing the event data.</param>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // After all members are assigned, fixups resume and tracking is turned on, so later
            // edits to a deserialized object are tracked and the Id becomes unmodifiable unless
            // the state is Added.
            IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// The _isSerializing
        /// </summary>
        private bool _isSerializing;
    
        /// <summary>
        /// Gets and sets the IsSerializing property.
        /// </summary>
        protected bool IsSerializing
        {
            get
            {
                return this._isSerializing;
            }
            private set
            {
                this._isSerializing = value;
            }
        }
    
        /// <summary>
        /// Handles the <see cref="E:Serializing" /> event.
        /// </summary>
        /// <param name="context">The <see cref="StreamingContext" /> instance containing the event data.</param>
        [OnSerializing()]
        public void OnSerializingMethod(StreamingContext context)
        {
            // Exposed to derived types so they can tell when a serialization pass is writing this
            // object.
            this.IsSerializing = true;
        }

        /// <summary>
        /// Handles the <see cref="E:Serialized" /> event.
        /// </summary>
        /// <param name="context">The <see cref="StreamingContext" /> instance containing the event data.</param>
        [OnSerialized()]
        public void OnSerializedMethod(StreamingContext context)
        {
            // Cleared once writing ends, pairing with OnSerializingMethod.
            this.IsSerializing = false;
        }

        #endregion
        #region State
        /// <summary>
        ///     Returns the ObjectState
        /// </summary>
        public ObjectState State
        {
            get
            {
                // Reading State creates a tracker if none exists, so it never fails on a fresh
                // instance.
                return this.ChangeTracker.State;
            }
        }

        #endregion
        #region Clear Navigation Properties

        /// <summary>
        /// ClearNavigationProperties method
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Goes through the setter, so FormFormatChanged runs and the key and original value
            // are updated too. Derived types can override this to clear more references.
            this.FormFormat = null;
        }

        #endregion

        #region Association Fixup
        
        /// <summary>
        /// FormFormatChanged method
        /// </summary>
        /// <param name="previousValue">The previous FormFormat value</param>
        private void FormFormatChanged(FormFormat previousValue)
        {
            // During deserialization the key comes from the serialized data and must not be
            // overwritten by a reference that may still be unset.
            if (this.IsDeserializing)
            {
                return;
            }
            // The key follows the reference: a set reference copies its Id, and null yields
            // Guid.Empty.
            if (this.FormFormat != null)
            {
                this.FormFormatId = this.FormFormat.Id;
            }
            else
            {
                this.FormFormatId = System.Guid.Empty;
            }
        // The original-value bookkeeping and the start of tracking happen only while this object's
        // tracking is enabled.
        if (this.ChangeTracker.ChangeTrackingEnabled)
        {
            // Returning to the reference first recorded cancels the change. Example: with original
            // X, setting Y records X; setting X again removes the "FormFormat" entry instead of
            // recording Y.
            if (this.ChangeTracker.OriginalValues.ContainsKey("FormFormat")
                && this.ChangeTracker.OriginalValues["FormFormat"] == (object)this.FormFormat)
            {
                this.ChangeTracker.OriginalValues.Remove("FormFormat");
            }
            else
            {
                this.ChangeTracker.RecordOriginalValue("FormFormat", previousValue);
            }
            // A newly attached FormFormat that is not yet tracking is started, so edits on both
            // ends of the association are tracked.
            if (this.FormFormat != null && !this.FormFormat.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.FormFormat).StartTracking();
            }
        }
        }

        #endregion
        #region Validation
        /// <summary>
        ///     Validates the instance
        /// </summary>
        /// <returns></returns>
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            // Validation is on demand, not in setters. The ruleset list comes from GetAllRulesets
            // for this instance and is passed with null for the second argument.
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

        #endregion

        #region Search

        /// <summary>
        /// ISerachable interface string property
        /// </summary>
        /// <value>SearchQuery string property</value>
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                // Returns a fixed query string that is the same for every instance and is not
                // built from its values.
                return "From: PR, Description: UTX + UTX_DSCA, Not(Inactive)";
            }
        }
        
        #endregion

    }
}
