namespace WELMEVEX.Galvitix.PocoContext
{
    #region

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlTypes;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using WELMEVEX.Galvitix.PocoContext.Properties;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;

    #endregion
    
    /// <summary>
    ///     Class for WebPages
    /// </summary>

    [DataContract(IsReference = true)]
    [KnownType(typeof(WebPageType))]
    [KnownType(typeof(Galvitix.PocoContext.Contact))]
    public class WebPage : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _objectMetaData;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, Object> _extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WebPage()
        {
            _id = System.Guid.NewGuid();
            MethodInfo mtNewMethod = this.GetType().GetMethod(Resources.WebPageOnNewConstructedPropertyName,
                                                              BindingFlags.Public | BindingFlags.Instance);

            if (mtNewMethod != null)
            {
                object tResult = mtNewMethod.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _objectMetaData; }
            set { _objectMetaData = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                 }

                return _extendedColumns;
            }
        }

        #region Primitive Properties

        private Guid _id;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException(Resources.IdPropertyName);
                        }
                    }
                    _id = value;
                    OnPropertyChanged(Resources.WebPageIdPropertyName);
                }
            }
        } 

        private long _timeStamp;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(Resources.TimeStampPropertyName, _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged(Resources.TimeStampPropertyName);
                }
            }
        } 

        private string _url;

        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWebPageURLLength_")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWebPageURLLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string URL
        {
            get { return _url; }
            set
            {
                if (_url != value)
                {
                    _url = value;
                    OnPropertyChanged(Resources.WebPageURLPropertyName);
                }
            }
        } 

        private Guid _webPageTypeId;

        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid WebPageTypeId
        { 
            get { return _webPageTypeId; }
            set
            {
                if (_webPageTypeId != value)
                {
                    ChangeTracker.RecordOriginalValue(Resources.WebPageTypeIdPropertyName, _webPageTypeId);
                    if (!IsDeserializing)
                    {
                        if (WebPageType != null && WebPageType.Id != value)
                        {
                            WebPageType = null;
                        }
                    }
                    _webPageTypeId = value;
                    OnPropertyChanged(Resources.WebPageTypeIdPropertyName);
                }
            }
        } 

        private Nullable<Guid> _contactId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Nullable<Guid> ContactId
        { 
            get { return _contactId; }
            set
            {
                if (_contactId != value)
                {
                    ChangeTracker.RecordOriginalValue(Resources.ContactIdPropertyName, _contactId);
                    if (!IsDeserializing)
                    {
                        if (Contact != null && Contact.Id != value)
                        {
                            Contact = null;
                        }
                    }
                    _contactId = value;
                    OnPropertyChanged(Resources.ContactIdPropertyName);
                }
            }
        } 
 
        #endregion

        #region Navigation Properties

        private Contact _contact;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Contact Contact
        {
            get { return _contact; }
            set
            {
                if (!ReferenceEquals(_contact, value))
                {
                    var previousValue = _contact;
                    _contact = value;
                    FixupContact(previousValue);
                    OnNavigationPropertyChanged(Resources.ContactPropertyName);
                }
            }
        }

        private WebPageType _webPageType;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WebPageType WebPageType
        {
            get { return _webPageType; }
            set
            {
                if (!ReferenceEquals(_webPageType, value))
                {
                    var previousValue = _webPageType;
                    _webPageType = value;
                    FixupWebPageType(previousValue);
                    OnNavigationPropertyChanged(Resources.WebPageTypePropertyName);
                }
            }
        }
 
        #endregion 
 
        #region ChangeTracking
 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region IObjectWithChangeTracker Members

        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
                IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion 

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Contact = null;
            WebPageType = null;
        } 

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupContact(Contact previousValue, bool logChanges = false)
        {
            if (IsDeserializing)
                {
                    return;
                }
 
            if (previousValue != null && previousValue.WebPages.Contains(this))
                {
                    previousValue.WebPages.Remove(this);
                }
            
            if (Contact != null)
                {
                    if (!Contact.WebPages.Contains(this))
                    {
                        Contact.WebPages.Add(this);
                    }
                    ContactId = Contact.Id;
                } 
                else if(!logChanges)
                {
                    ContactId = null;
                }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(Resources.ContactPropertyName)
                    && ChangeTracker.OriginalValues[Resources.ContactPropertyName] == Contact)
                    {
                        ChangeTracker.OriginalValues.Remove(Resources.ContactPropertyName);
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue(Resources.ContactPropertyName, previousValue);
                    }
                    if (Contact != null && !Contact.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Contact.StartTracking();
                    }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupWebPageType(WebPageType previousValue)
        {
            if (IsDeserializing)
                {
                    return;
                }
 
            if (WebPageType != null)
                {
                    WebPageTypeId = WebPageType.Id;
                } 
                else
                {
                    WebPageTypeId = System.Guid.Empty;
                }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(Resources.WebPageTypePropertyName)
                    && ChangeTracker.OriginalValues[Resources.WebPageTypePropertyName] == WebPageType)
                    {
                        ChangeTracker.OriginalValues.Remove(Resources.WebPageTypePropertyName);
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue(Resources.WebPageTypePropertyName, previousValue);
                    }
                    if (WebPageType != null && !WebPageType.ChangeTracker.ChangeTrackingEnabled)
                    {
                        WebPageType.StartTracking();
                    }
            }
        }
 
        #endregion

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return Resources.WebPageRule; }
        }
    }
}
