namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Poco.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;

    /// <summary>
    /// Poco for Acomba
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(Core.Poco.EnumLookup))]
    [HasSelfValidation()]
    public class Phone : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid id;
        private long timeStamp;
        private Guid contactId;
        private string typeId;
        private int sequence;
        private string extension;
        private string number;
        private string detail;
        private Contact contact;
        private EnumLookup type;
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;
        private bool isSerializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Phone()
        {
            id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #region SelfValidation

        /// <summary>
        /// Validation method defined an all Poco classes where HasSelfValidation classes is set
        /// </summary>
        /// <param name="validationResults"></param>
        [SelfValidationAttribute]
        public void SelfValidation(ValidationResults validationResults)
        {
            if (Number == null)
            { // https://msdn.microsoft.com/en-us/library/ff664477%28v=PandP.50%29.aspx
                if (Extension == null)
                {
                    validationResults.AddNewResult<Phone>(
                        Properties.Resources.ErrorNumber,
                        this,
                        inst => inst.Number);
                    validationResults.AddNewResult<Phone>(
                        Properties.Resources.ErrorNumber,
                        this, 
                        inst => inst.Extension);
                }
            }
        }

        #endregion SelfValidation

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return metadata; }
            set { metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("");
                    }
                    id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return timeStamp; }
            set
            {
                if (timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(TimeStamp), timeStamp);
                    timeStamp = value;
                    OnPropertyChanged(nameof(TimeStamp));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public Guid ContactId
        {
            get { return contactId; }
            set
            {
                if (contactId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(ContactId), contactId);
                    if (!IsDeserializing)
                    {
                        if (this.Contact != null && this.Contact.Id != value)
                        {
                            this.Contact = null;
                        }
                    }
                    contactId = value;
                    OnPropertyChanged(nameof(ContactId));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorPhoneTypeIdLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName = "ErrorPhoneTypeIdLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string TypeId
        {
            get { return typeId; }
            set
            {
                if (typeId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(TypeId), typeId);
                    if (!IsDeserializing)
                    {
                        if (Type != null && Type.EnumId != value)
                        {
                            Type = null;
                        }
                    }
                    typeId = value;
                    OnPropertyChanged(nameof(TypeId));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public int Sequence
        {
            get { return sequence; }
            set
            {
                if (sequence != value)
                {
                    sequence = value;
                    OnPropertyChanged(nameof(Sequence));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 20, MessageTemplateResourceName = "ErrorPhoneExtensionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string Extension
        {
            get { return extension; }
            set
            {
                if (extension != value)
                {
                    extension = value;
                    OnPropertyChanged(nameof(Extension));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPhoneNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        public string Number
        {
            get { return number; }
            set
            {
                if (number != value)
                {
                    number = value;
                    OnPropertyChanged(nameof(Number));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPhoneDetailLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string Detail
        {
            get { return detail; }
            set
            {
                if (detail != value)
                {
                    detail = value;
                    OnPropertyChanged(nameof(Detail));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Contact Contact
        {
            get { return contact; }
            set
            {
                if (!ReferenceEquals(contact, value))
                {
                    Contact previousValue = contact;
                    contact = value;
                    FixupContact(previousValue);
                    OnNavigationPropertyChanged(nameof(Contact));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public EnumLookup Type
        {
            get { return type; }
            set
            {
                if (!ReferenceEquals(type, value))
                {
                    EnumLookup previousValue = type;
                    type = value;
                    FixupType(previousValue);
                    OnNavigationPropertyChanged(nameof(Type));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                    changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return changeTracker;
            }
            set
            {
                if (changeTracker != null)
                {
                    changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                changeTracker = value;
                if (changeTracker != null)
                {
                    changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return isDeserializing; }
            private set { isDeserializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return isSerializing; }
            private set { isSerializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Contact = null;
            Type = null;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupContact(Contact previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Phones.Contains(this))
            {
                previousValue.Phones.Remove(this);
            }

            if (this.Contact != null)
            {
                if (!this.Contact.Phones.Contains(this))
                {
                    this.Contact.Phones.Add(this);
                }
                ContactId = this.Contact.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Contact))
                    && ChangeTracker.OriginalValues[nameof(Contact)] == (object)this.Contact)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Contact));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Contact), previousValue);
                }

                if (this.Contact != null && !this.Contact.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Contact.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupType(EnumLookup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Type != null)
            {
                TypeId = Type.EnumId;
            }
            else
            {
                TypeId = string.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Type))
                    && ChangeTracker.OriginalValues[nameof(Type)] == (object)Type)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Type));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Type), previousValue);
                }

                if (Type != null && !Type.ChangeTracker.ChangeTrackingEnabled)
                {
                    Type.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<Phone>(this, (System.Type[])null, IPocoExtension.GetAllRulesets<Phone>(this));
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return ""; }
        }
    }
}
