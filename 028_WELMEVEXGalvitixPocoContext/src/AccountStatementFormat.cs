namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Galvitix.PocoContext.Properties;

    /// <summary>
    /// The POCO class for the 'AccountStatementFormat' entity. Its columns, in their order, are those of
    /// AccountStatementFormatDataReader; its navigations and child sets are the ones the related entities,
    /// the data reader factory and the callers use.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ReportTemplate))]
    [MultiLanguageAttribute("Title")]
    [MultiLanguageAttribute("Message")]
    [MultiLanguageAttribute("DelayInPaymentTitle")]
    [MultiLanguageAttribute("DelayInPaymentMessage")]
    public class AccountStatementFormat : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public AccountStatementFormat()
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
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatTitleLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Title_0
        {
            get { return _title_0; }
            set
            {
                if (_title_0 != value)
                {
                    _title_0 = value;
                    OnPropertyChanged("Title_0");
                }
            }
        }
        private string _title_0;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatTitleLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Title_1
        {
            get { return _title_1; }
            set
            {
                if (_title_1 != value)
                {
                    _title_1 = value;
                    OnPropertyChanged("Title_1");
                }
            }
        }
        private string _title_1;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatTitleLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Title_2
        {
            get { return _title_2; }
            set
            {
                if (_title_2 != value)
                {
                    _title_2 = value;
                    OnPropertyChanged("Title_2");
                }
            }
        }
        private string _title_2;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatTitleLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Title_3
        {
            get { return _title_3; }
            set
            {
                if (_title_3 != value)
                {
                    _title_3 = value;
                    OnPropertyChanged("Title_3");
                }
            }
        }
        private string _title_3;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatTitleLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Title_4
        {
            get { return _title_4; }
            set
            {
                if (_title_4 != value)
                {
                    _title_4 = value;
                    OnPropertyChanged("Title_4");
                }
            }
        }
        private string _title_4;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Message_0
        {
            get { return _message_0; }
            set
            {
                if (_message_0 != value)
                {
                    _message_0 = value;
                    OnPropertyChanged("Message_0");
                }
            }
        }
        private string _message_0;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Message_1
        {
            get { return _message_1; }
            set
            {
                if (_message_1 != value)
                {
                    _message_1 = value;
                    OnPropertyChanged("Message_1");
                }
            }
        }
        private string _message_1;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Message_2
        {
            get { return _message_2; }
            set
            {
                if (_message_2 != value)
                {
                    _message_2 = value;
                    OnPropertyChanged("Message_2");
                }
            }
        }
        private string _message_2;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Message_3
        {
            get { return _message_3; }
            set
            {
                if (_message_3 != value)
                {
                    _message_3 = value;
                    OnPropertyChanged("Message_3");
                }
            }
        }
        private string _message_3;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string Message_4
        {
            get { return _message_4; }
            set
            {
                if (_message_4 != value)
                {
                    _message_4 = value;
                    OnPropertyChanged("Message_4");
                }
            }
        }
        private string _message_4;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentTitleLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentTitle_0
        {
            get { return _delayInPaymentTitle_0; }
            set
            {
                if (_delayInPaymentTitle_0 != value)
                {
                    _delayInPaymentTitle_0 = value;
                    OnPropertyChanged("DelayInPaymentTitle_0");
                }
            }
        }
        private string _delayInPaymentTitle_0;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentTitleLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentTitle_1
        {
            get { return _delayInPaymentTitle_1; }
            set
            {
                if (_delayInPaymentTitle_1 != value)
                {
                    _delayInPaymentTitle_1 = value;
                    OnPropertyChanged("DelayInPaymentTitle_1");
                }
            }
        }
        private string _delayInPaymentTitle_1;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentTitleLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentTitle_2
        {
            get { return _delayInPaymentTitle_2; }
            set
            {
                if (_delayInPaymentTitle_2 != value)
                {
                    _delayInPaymentTitle_2 = value;
                    OnPropertyChanged("DelayInPaymentTitle_2");
                }
            }
        }
        private string _delayInPaymentTitle_2;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentTitleLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentTitle_3
        {
            get { return _delayInPaymentTitle_3; }
            set
            {
                if (_delayInPaymentTitle_3 != value)
                {
                    _delayInPaymentTitle_3 = value;
                    OnPropertyChanged("DelayInPaymentTitle_3");
                }
            }
        }
        private string _delayInPaymentTitle_3;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentTitleLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentTitle_4
        {
            get { return _delayInPaymentTitle_4; }
            set
            {
                if (_delayInPaymentTitle_4 != value)
                {
                    _delayInPaymentTitle_4 = value;
                    OnPropertyChanged("DelayInPaymentTitle_4");
                }
            }
        }
        private string _delayInPaymentTitle_4;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentMessage_0
        {
            get { return _delayInPaymentMessage_0; }
            set
            {
                if (_delayInPaymentMessage_0 != value)
                {
                    _delayInPaymentMessage_0 = value;
                    OnPropertyChanged("DelayInPaymentMessage_0");
                }
            }
        }
        private string _delayInPaymentMessage_0;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentMessage_1
        {
            get { return _delayInPaymentMessage_1; }
            set
            {
                if (_delayInPaymentMessage_1 != value)
                {
                    _delayInPaymentMessage_1 = value;
                    OnPropertyChanged("DelayInPaymentMessage_1");
                }
            }
        }
        private string _delayInPaymentMessage_1;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentMessage_2
        {
            get { return _delayInPaymentMessage_2; }
            set
            {
                if (_delayInPaymentMessage_2 != value)
                {
                    _delayInPaymentMessage_2 = value;
                    OnPropertyChanged("DelayInPaymentMessage_2");
                }
            }
        }
        private string _delayInPaymentMessage_2;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentMessage_3
        {
            get { return _delayInPaymentMessage_3; }
            set
            {
                if (_delayInPaymentMessage_3 != value)
                {
                    _delayInPaymentMessage_3 = value;
                    OnPropertyChanged("DelayInPaymentMessage_3");
                }
            }
        }
        private string _delayInPaymentMessage_3;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountStatementFormatDelayInPaymentMessageLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DelayInPaymentMessage_4
        {
            get { return _delayInPaymentMessage_4; }
            set
            {
                if (_delayInPaymentMessage_4 != value)
                {
                    _delayInPaymentMessage_4 = value;
                    OnPropertyChanged("DelayInPaymentMessage_4");
                }
            }
        }
        private string _delayInPaymentMessage_4;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsPrintedOnForm
        {
            get { return _isPrintedOnForm; }
            set
            {
                if (_isPrintedOnForm != value)
                {
                    _isPrintedOnForm = value;
                    OnPropertyChanged("IsPrintedOnForm");
                }
            }
        }
        private bool _isPrintedOnForm;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? ReportTemplateId
        {
            get { return _reportTemplateId; }
            set
            {
                if (_reportTemplateId != value)
                {
                    ChangeTracker.RecordOriginalValue("ReportTemplateId", _reportTemplateId);
                    if (!IsDeserializing)
                    {
                        if (ReportTemplate != null && ReportTemplate.Id != value)
                        {
                            ReportTemplate = null;
                        }
                    }
                    _reportTemplateId = value;
                    OnPropertyChanged("ReportTemplateId");
                }
            }
        }
        private Guid? _reportTemplateId;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsNameAndAddressPrintedOnForm
        {
            get { return _isNameAndAddressPrintedOnForm; }
            set
            {
                if (_isNameAndAddressPrintedOnForm != value)
                {
                    _isNameAndAddressPrintedOnForm = value;
                    OnPropertyChanged("IsNameAndAddressPrintedOnForm");
                }
            }
        }
        private bool _isNameAndAddressPrintedOnForm;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool PrintColumnsName
        {
            get { return _printColumnsName; }
            set
            {
                if (_printColumnsName != value)
                {
                    _printColumnsName = value;
                    OnPropertyChanged("PrintColumnsName");
                }
            }
        }
        private bool _printColumnsName;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool PrintColumnsHeaderBackgroundColor
        {
            get { return _printColumnsHeaderBackgroundColor; }
            set
            {
                if (_printColumnsHeaderBackgroundColor != value)
                {
                    _printColumnsHeaderBackgroundColor = value;
                    OnPropertyChanged("PrintColumnsHeaderBackgroundColor");
                }
            }
        }
        private bool _printColumnsHeaderBackgroundColor;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public byte[] CompanyLogo
        {
            get { return _companyLogo; }
            set
            {
                if (_companyLogo != value)
                {
                    _companyLogo = value;
                    OnPropertyChanged("CompanyLogo");
                }
            }
        }
        private byte[] _companyLogo;

        private ITranslatable _title;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Title
        {
            get
            {
                return _title ?? (_title = new Translatable<AccountStatementFormat>(this, "Title", new Func<AccountStatementFormat, string>[] { x => x.Title_0, x => x.Title_1, x => x.Title_2, x => x.Title_3, x => x.Title_4 }));
            }
        }

        private ITranslatable _message;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Message
        {
            get
            {
                return _message ?? (_message = new Translatable<AccountStatementFormat>(this, "Message", new Func<AccountStatementFormat, string>[] { x => x.Message_0, x => x.Message_1, x => x.Message_2, x => x.Message_3, x => x.Message_4 }));
            }
        }

        private ITranslatable _delayInPaymentTitle;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable DelayInPaymentTitle
        {
            get
            {
                return _delayInPaymentTitle ?? (_delayInPaymentTitle = new Translatable<AccountStatementFormat>(this, "DelayInPaymentTitle", new Func<AccountStatementFormat, string>[] { x => x.DelayInPaymentTitle_0, x => x.DelayInPaymentTitle_1, x => x.DelayInPaymentTitle_2, x => x.DelayInPaymentTitle_3, x => x.DelayInPaymentTitle_4 }));
            }
        }

        private ITranslatable _delayInPaymentMessage;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable DelayInPaymentMessage
        {
            get
            {
                return _delayInPaymentMessage ?? (_delayInPaymentMessage = new Translatable<AccountStatementFormat>(this, "DelayInPaymentMessage", new Func<AccountStatementFormat, string>[] { x => x.DelayInPaymentMessage_0, x => x.DelayInPaymentMessage_1, x => x.DelayInPaymentMessage_2, x => x.DelayInPaymentMessage_3, x => x.DelayInPaymentMessage_4 }));
            }
        }

        #endregion
        #region Navigation Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ReportTemplate ReportTemplate
        {
            get { return _reportTemplate; }
            set
            {
                if (!ReferenceEquals(_reportTemplate, value))
                {
                    var previousValue = _reportTemplate;
                    _reportTemplate = value;
                    FixupReportTemplate(previousValue);
                    OnNavigationPropertyChanged("ReportTemplate");
                }
            }
        }
        private ReportTemplate _reportTemplate;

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
            ReportTemplate = null;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupReportTemplate(ReportTemplate previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.AccountStatementFormats.Contains(this))
            {
                previousValue.AccountStatementFormats.Remove(this);
            }

            if (ReportTemplate != null)
            {
                if (!ReportTemplate.AccountStatementFormats.Contains(this))
                {
                    ReportTemplate.AccountStatementFormats.Add(this);
                }

                ReportTemplateId = ReportTemplate.Id;
            }
            else if (!skipKeys)
            {
                ReportTemplateId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ReportTemplate")
                    && (ChangeTracker.OriginalValues["ReportTemplate"] == ReportTemplate))
                {
                    ChangeTracker.OriginalValues.Remove("ReportTemplate");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ReportTemplate", previousValue);
                }
                if (ReportTemplate != null && !ReportTemplate.ChangeTracker.ChangeTrackingEnabled)
                {
                    ReportTemplate.StartTracking();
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
