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
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Galvitix.PocoContext.Properties;

    /// <summary>
    /// The POCO class for the 'Contact' entity. Its columns, in their order, are those of
    /// ContactDataReader; its navigations and child sets are the ones the related entities,
    /// the data reader factory and the callers use.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(EnumLookup))]
    [KnownType(typeof(Address))]
    [KnownType(typeof(Phone))]
    [KnownType(typeof(Email))]
    [KnownType(typeof(WebPage))]
    [KnownType(typeof(Relationship))]
    [KnownType(typeof(Member))]
    [UpdateType(typeof(Address))]
    [UpdateType(typeof(Email))]
    [UpdateType(typeof(EMailOperation))]
    [UpdateType(typeof(Phone))]
    [UpdateType(typeof(Relationship))]
    [UpdateType(typeof(WebPage))]
    [UpdateType(typeof(Member))]
    public class Contact : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Contact()
        {
            _id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(Order = 99, EmitDefaultValue = false)]
        public PocoMetadata Metadata { get; set; }

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        #region Primitive Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _timeStamp;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        private bool _isActive;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorContactNameLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        private string _name;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorContactLanguageIdLength_", MessageTemplateResourceType = typeof(Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorContactLanguageIdLength_", MessageTemplateResourceType = typeof(Resources))]
        public string LanguageId
        {
            get { return _languageId; }
            set
            {
                if (_languageId != value)
                {
                    ChangeTracker.RecordOriginalValue("LanguageId", _languageId);
                    if (!IsDeserializing)
                    {
                        if (Language != null && Language.EnumId != value)
                        {
                            Language = null;
                        }
                    }
                    _languageId = value;
                    OnPropertyChanged("LanguageId");
                }
            }
        }
        private string _languageId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorContactWebSiteLength_", MessageTemplateResourceType = typeof(Resources))]
        public string WebSite
        {
            get { return _webSite; }
            set
            {
                if (_webSite != value)
                {
                    _webSite = value;
                    OnPropertyChanged("WebSite");
                }
            }
        }
        private string _webSite;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorContactFirstNameCareOfLength_", MessageTemplateResourceType = typeof(Resources))]
        public string FirstNameCareOf
        {
            get { return _firstNameCareOf; }
            set
            {
                if (_firstNameCareOf != value)
                {
                    _firstNameCareOf = value;
                    OnPropertyChanged("FirstNameCareOf");
                }
            }
        }
        private string _firstNameCareOf;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsIndividual
        {
            get { return _isIndividual; }
            set
            {
                if (_isIndividual != value)
                {
                    _isIndividual = value;
                    OnPropertyChanged("IsIndividual");
                }
            }
        }
        private bool _isIndividual;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsInternal
        {
            get { return _isInternal; }
            set
            {
                if (_isInternal != value)
                {
                    _isInternal = value;
                    OnPropertyChanged("IsInternal");
                }
            }
        }
        private bool _isInternal;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Comment
        {
            get { return _comment; }
            set
            {
                if (_comment != value)
                {
                    _comment = value;
                    OnPropertyChanged("Comment");
                }
            }
        }
        private string _comment;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool DisplayComment
        {
            get { return _displayComment; }
            set
            {
                if (_displayComment != value)
                {
                    _displayComment = value;
                    OnPropertyChanged("DisplayComment");
                }
            }
        }
        private bool _displayComment;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorContactDefaultPhoneDetailLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DefaultPhoneDetail
        {
            get { return _defaultPhoneDetail; }
            set
            {
                if (_defaultPhoneDetail != value)
                {
                    _defaultPhoneDetail = value;
                    OnPropertyChanged("DefaultPhoneDetail");
                }
            }
        }
        private string _defaultPhoneDetail;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorContactDefaultPhoneExtensionLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DefaultPhoneExtension
        {
            get { return _defaultPhoneExtension; }
            set
            {
                if (_defaultPhoneExtension != value)
                {
                    _defaultPhoneExtension = value;
                    OnPropertyChanged("DefaultPhoneExtension");
                }
            }
        }
        private string _defaultPhoneExtension;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorContactDefaultPhoneNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DefaultPhoneNumber
        {
            get { return _defaultPhoneNumber; }
            set
            {
                if (_defaultPhoneNumber != value)
                {
                    _defaultPhoneNumber = value;
                    OnPropertyChanged("DefaultPhoneNumber");
                }
            }
        }
        private string _defaultPhoneNumber;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorContactDefaultPhoneTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DefaultPhoneType
        {
            get { return _defaultPhoneType; }
            set
            {
                if (_defaultPhoneType != value)
                {
                    _defaultPhoneType = value;
                    OnPropertyChanged("DefaultPhoneType");
                }
            }
        }
        private string _defaultPhoneType;

        #endregion
        #region Navigation Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public EnumLookup Language
        {
            get { return _language; }
            set
            {
                if (!ReferenceEquals(_language, value))
                {
                    var previousValue = _language;
                    _language = value;
                    FixupLanguage(previousValue);
                    OnNavigationPropertyChanged("Language");
                }
            }
        }
        private EnumLookup _language;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Address), Ruleset = "Graph")]
        public TrackableCollection<Address> Addresses
        {
            get
            {
                if (_addresses == null)
                {
                    _addresses = new TrackableCollection<Address>();
                    _addresses.CollectionChanged += FixupAddresses;
                }
                return _addresses;
            }
            set
            {
                if (!ReferenceEquals(_addresses, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_addresses != null)
                    {
                        _addresses.CollectionChanged -= FixupAddresses;
                    }
                    _addresses = value;
                    if (_addresses != null)
                    {
                        _addresses.CollectionChanged += FixupAddresses;
                    }
                    OnNavigationPropertyChanged("Addresses");
                }
            }
        }
        private TrackableCollection<Address> _addresses;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Phone), Ruleset = "Graph")]
        public TrackableCollection<Phone> Phones
        {
            get
            {
                if (_phones == null)
                {
                    _phones = new TrackableCollection<Phone>();
                    _phones.CollectionChanged += FixupPhones;
                }
                return _phones;
            }
            set
            {
                if (!ReferenceEquals(_phones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_phones != null)
                    {
                        _phones.CollectionChanged -= FixupPhones;
                    }
                    _phones = value;
                    if (_phones != null)
                    {
                        _phones.CollectionChanged += FixupPhones;
                    }
                    OnNavigationPropertyChanged("Phones");
                }
            }
        }
        private TrackableCollection<Phone> _phones;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Email), Ruleset = "Graph")]
        public TrackableCollection<Email> Emails
        {
            get
            {
                if (_emails == null)
                {
                    _emails = new TrackableCollection<Email>();
                    _emails.CollectionChanged += FixupEmails;
                }
                return _emails;
            }
            set
            {
                if (!ReferenceEquals(_emails, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_emails != null)
                    {
                        _emails.CollectionChanged -= FixupEmails;
                    }
                    _emails = value;
                    if (_emails != null)
                    {
                        _emails.CollectionChanged += FixupEmails;
                    }
                    OnNavigationPropertyChanged("Emails");
                }
            }
        }
        private TrackableCollection<Email> _emails;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(WebPage), Ruleset = "Graph")]
        public TrackableCollection<WebPage> WebPages
        {
            get
            {
                if (_webPages == null)
                {
                    _webPages = new TrackableCollection<WebPage>();
                    _webPages.CollectionChanged += FixupWebPages;
                }
                return _webPages;
            }
            set
            {
                if (!ReferenceEquals(_webPages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_webPages != null)
                    {
                        _webPages.CollectionChanged -= FixupWebPages;
                    }
                    _webPages = value;
                    if (_webPages != null)
                    {
                        _webPages.CollectionChanged += FixupWebPages;
                    }
                    OnNavigationPropertyChanged("WebPages");
                }
            }
        }
        private TrackableCollection<WebPage> _webPages;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Relationship), Ruleset = "Graph")]
        public TrackableCollection<Relationship> TargetRelationships
        {
            get
            {
                if (_targetRelationships == null)
                {
                    _targetRelationships = new TrackableCollection<Relationship>();
                    _targetRelationships.CollectionChanged += FixupTargetRelationships;
                }
                return _targetRelationships;
            }
            set
            {
                if (!ReferenceEquals(_targetRelationships, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_targetRelationships != null)
                    {
                        _targetRelationships.CollectionChanged -= FixupTargetRelationships;
                    }
                    _targetRelationships = value;
                    if (_targetRelationships != null)
                    {
                        _targetRelationships.CollectionChanged += FixupTargetRelationships;
                    }
                    OnNavigationPropertyChanged("TargetRelationships");
                }
            }
        }
        private TrackableCollection<Relationship> _targetRelationships;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Member), Ruleset = "Graph")]
        public TrackableCollection<Member> Members
        {
            get
            {
                if (_members == null)
                {
                    _members = new TrackableCollection<Member>();
                    _members.CollectionChanged += FixupMembers;
                }
                return _members;
            }
            set
            {
                if (!ReferenceEquals(_members, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_members != null)
                    {
                        _members.CollectionChanged -= FixupMembers;
                    }
                    _members = value;
                    if (_members != null)
                    {
                        _members.CollectionChanged += FixupMembers;
                    }
                    OnNavigationPropertyChanged("Members");
                }
            }
        }
        private TrackableCollection<Member> _members;

        #endregion
        #region ChangeTracking

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion
        #region Association Fixup

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Language = null;
            Addresses.Clear();
            Phones.Clear();
            Emails.Clear();
            WebPages.Clear();
            TargetRelationships.Clear();
            Members.Clear();
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupLanguage(EnumLookup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Language != null)
            {
                LanguageId = Language.EnumId;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Language")
                    && (ChangeTracker.OriginalValues["Language"] == Language))
                {
                    ChangeTracker.OriginalValues.Remove("Language");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Language", previousValue);
                }
                if (Language != null && !Language.ChangeTracker.ChangeTrackingEnabled)
                {
                    Language.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupAddresses(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Address item in e.NewItems)
                {
                    item.Contact = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Addresses", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Address item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contact, this))
                    {
                        item.Contact = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Addresses", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPhones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Phone item in e.NewItems)
                {
                    item.Contact = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Phones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Phone item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contact, this))
                    {
                        item.Contact = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Phones", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupEmails(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Email item in e.NewItems)
                {
                    item.Contact = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Emails", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Email item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contact, this))
                    {
                        item.Contact = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Emails", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupWebPages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (WebPage item in e.NewItems)
                {
                    item.Contact = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("WebPages", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (WebPage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contact, this))
                    {
                        item.Contact = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("WebPages", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTargetRelationships(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Relationship item in e.NewItems)
                {
                    item.TargetContact = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TargetRelationships", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Relationship item in e.OldItems)
                {
                    if (ReferenceEquals(item.TargetContact, this))
                    {
                        item.TargetContact = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TargetRelationships", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupMembers(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Member item in e.NewItems)
                {
                    item.Contact = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Members", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Member item in e.OldItems)
                {
                    if (ReferenceEquals(item.Contact, this))
                    {
                        item.Contact = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Members", item);
                    }
                }
            }
        }

        #endregion
        #region Validation & Search

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return @""; }
        }

        #endregion
    }
}
