    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using WELMEVEX.Galvitix.PocoContext.Properties;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    public class DaXConnectionConfig : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private string _password;
        private string _uri;
        private string _user;
        private string _type;
        private string _storeNumber;
        private string _supplierCode;
        private string _tokenNumber;
        private string _filePrefix;
        private string _fileSuffix;
        private string _eMail;
        private string _port;
        private string _downloadDirectory;
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public DaXConnectionConfig()
        {
            _id = Guid.NewGuid();
            var lambdaConstructorInfo = this.GetType().GetMethod("LambdaConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (lambdaConstructorInfo != null)
            {
                var result = lambdaConstructorInfo.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order=99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this._extendedColumns == null)
                {
                    this._extendedColumns = new Dictionary<string, object>();
                }

                return this._extendedColumns;
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (this._id != value)
                {
                            if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                            {
                                throw new InvalidOperationException("UpdatingKey");
                            }
                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (this._timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigPasswordLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string Password
        {
            get { return _password; }
            set
            {
                if (this._password != value)
                {
                    this._password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigURILength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string URI
        {
            get { return _uri; }
            set
            {
                if (this._uri != value)
                {
                    this._uri = value;
                    OnPropertyChanged("URI");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigUserLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string User
        {
            get { return _user; }
            set
            {
                if (this._user != value)
                {
                    this._user = value;
                    OnPropertyChanged("User");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorDaXConnectionConfigTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorDaXConnectionConfigTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string Type
        {
            get { return _type; }
            set
            {
                if (this._type != value)
                {
                    this._type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigStoreNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string StoreNumber
        {
            get { return _storeNumber; }
            set
            {
                if (this._storeNumber != value)
                {
                    this._storeNumber = value;
                    OnPropertyChanged("StoreNumber");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigSupplierCodeLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string SupplierCode
        {
            get { return _supplierCode; }
            set
            {
                if (this._supplierCode != value)
                {
                    this._supplierCode = value;
                    OnPropertyChanged("SupplierCode");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigTokenNumberLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string TokenNumber
        {
            get { return _tokenNumber; }
            set
            {
                if (this._tokenNumber != value)
                {
                    this._tokenNumber = value;
                    OnPropertyChanged("TokenNumber");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigFilePrefixLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string FilePrefix
        {
            get { return _filePrefix; }
            set
            {
                if (this._filePrefix != value)
                {
                    this._filePrefix = value;
                    OnPropertyChanged("FilePrefix");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigFileSuffixLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string FileSuffix
        {
            get { return _fileSuffix; }
            set
            {
                if (this._fileSuffix != value)
                {
                    this._fileSuffix = value;
                    OnPropertyChanged("FileSuffix");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigEMailLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string EMail
        {
            get { return _eMail; }
            set
            {
                if (this._eMail != value)
                {
                    this._eMail = value;
                    OnPropertyChanged("EMail");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigPortLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string Port
        {
            get { return _port; }
            set
            {
                if (this._port != value)
                {
                    this._port = value;
                    OnPropertyChanged("Port");
                }
            }
        }

        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDaXConnectionConfigDownloadDirectoryLength_", MessageTemplateResourceType = typeof(Resources))]
        [ExcludeFromCodeCoverage]
        public string DownloadDirectory
        {
            get { return _downloadDirectory; }
            set
            {
                if (this._downloadDirectory != value)
                {
                    this._downloadDirectory = value;
                    OnPropertyChanged("DownloadDirectory");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
                        if (this.ChangeTracker.State != ObjectState.Added &&
                            this.ChangeTracker.State != ObjectState.Deleted)
                        {
                            this.ChangeTracker.State = ObjectState.Changed;
                        }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, (System.Type[])null, IPocoExtension.GetAllRulesets(this));
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "searchQuery";
            }
        }

        public SysEnumPair DisplayType
        {
            get
            {
                return SysEnumBase<Metrics.ConnectionType>.Items.FirstOrDefault(_x => _x.WorkingValue == Type);
            }
        }
    }
}
