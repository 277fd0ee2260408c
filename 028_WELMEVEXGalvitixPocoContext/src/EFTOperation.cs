using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(EFT))]
    [KnownType(typeof(EFTOriginator))]
    public class EFTOperation : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public EFTOperation()
        {
            _id = Guid.NewGuid();
            var initializer = GetType().GetMethod("Initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata
        {
            get
            {
                return _metadata;
            }
            set
            {
                _metadata = value;
            }
        }
        private PocoMetadata _metadata;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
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
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;

        #region Primitive Properties

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                        }
                    }
                    
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return _timeStamp;
            }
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

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorEFTOperationFileFolderLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public string FileFolder
        {
            get
            {
                return _fileFolder;
            }
            set
            {
                if (_fileFolder != value)
                {
                    _fileFolder = value;
                    OnPropertyChanged("FileFolder");
                }
            }
        }
        private string _fileFolder;

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorEFTOperationFileNameLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                if (_fileName != value)
                {
                    _fileName = value;
                    OnPropertyChanged("FileName");
                }
            }
        }
        private string _fileName;

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorEFTOperationPasswordLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                if (_password != value)
                {
                    _password = value;
                    OnPropertyChanged("Password");
                }
            }
        }
        private string _password;

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorEFTOperationTransmissionLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName="ErrorEFTOperationTransmissionLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public string Transmission
        {
            get
            {
                return _transmission;
            }
            set
            {
                if (_transmission != value)
                {
                    _transmission = value;
                    OnPropertyChanged("Transmission");
                }
            }
        }
        private string _transmission;

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorEFTOperationTypeLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName="ErrorEFTOperationTypeLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private string _type;

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorEFTOperationURLLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public string URL
        {
            get
            {
                return _uRL;
            }
            set
            {
                if (_uRL != value)
                {
                    _uRL = value;
                    OnPropertyChanged("URL");
                }
            }
        }
        private string _uRL;

        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorEFTOperationUserNameLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                if (_userName != value)
                {
                    _userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }
        private string _userName;

        #endregion  
        #region Complex Properties
        #endregion
        #region Navigation Properties

        [WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public Guid EFTId
        {
            get
            {
                return _eFTId;
            }
            set
            {
                if (_eFTId != value)
                {
                    ChangeTracker.RecordOriginalValue("EFTId", _eFTId);
                    if (!IsDeserializing)
                    {
                        if (this.EFT != null)
                        {
                            if (this.EFT.Id != value)
                            {
                                this.EFT = null;
                            }
                        }
                    }
                    _eFTId = value;
                    OnPropertyChanged("EFTId");
                }
            }
        }
        private Guid _eFTId;

        [WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public Guid EFTOriginatorId
        {
            get
            {
                return _eFTOriginatorId;
            }
            set
            {
                if (_eFTOriginatorId != value)
                {
                    ChangeTracker.RecordOriginalValue("EFTOriginatorId", _eFTOriginatorId);
                    if (!IsDeserializing)
                    {
                        if (this.EFTOriginator != null)
                        {
                            if (this.EFTOriginator.Id != value)
                            {
                                this.EFTOriginator = null;
                            }
                        }
                    }
                    _eFTOriginatorId = value;
                    OnPropertyChanged("EFTOriginatorId");
                }
            }
        }
        private Guid _eFTOriginatorId;


        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public EFT EFT
        {
            get
            {
                return _eFT;
            }
            set
            {
                if (!ReferenceEquals(_eFT, value))
                {
                    var previousValue = _eFT;
                    _eFT = value;
                    EFTChanged(previousValue);
                    OnNavigationPropertyChanged("EFT");
                }
            }
        }
        private EFT _eFT;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
        public EFTOriginator EFTOriginator
        {
            get
            {
                return _eFTOriginator;
            }
            set
            {
                if (!ReferenceEquals(_eFTOriginator, value))
                {
                    var previousValue = _eFTOriginator;
                    _eFTOriginator = value;
                    EFTOriginatorChanged(previousValue);
                    OnNavigationPropertyChanged("EFTOriginator");
                }
            }
        }
        private EFTOriginator _eFTOriginator;


        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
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
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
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
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [DataMember(EmitDefaultValue=false)]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #region ChangeTracking

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        private bool _isDeserializing;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }
        private bool _isSerializing;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        protected virtual void ClearNavigationProperties()
        {
            EFT = null;
            EFTOriginator = null;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        private void EFTChanged(EFT previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                previousValue.EFTOperations.Remove(this);
            }

            if (EFT != null)
            {
                if (!EFT.EFTOperations.Contains(this))
                {
                    EFT.EFTOperations.Add(this);
                }
                EFTId = EFT.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("EFT") && ChangeTracker.OriginalValues["EFT"] == EFT)
                {
                    ChangeTracker.OriginalValues.Remove("EFT");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("EFT", previousValue);
                }
                if (EFT != null)
                {
                    if (!EFT.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)EFT).StartTracking();
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        private void EFTOriginatorChanged(EFTOriginator previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (EFTOriginator != null)
            {
                EFTOriginatorId = EFTOriginator.Id;
            }
            else
            {
                EFTOriginatorId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("EFTOriginator") && ChangeTracker.OriginalValues["EFTOriginator"] == EFTOriginator)
                {
                    ChangeTracker.OriginalValues.Remove("EFTOriginator");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("EFTOriginator", previousValue);
                }
                if (EFTOriginator != null)
                {
                    if (!EFTOriginator.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ((IObjectWithChangeTracker)EFTOriginator).StartTracking();
                    }
                }
            }
        }


        #endregion

        #region Methods

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion

        #region ISearchable Members


        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public string SearchQuery
        {
            get
            {
                return Properties.Resources.SearchQueryEFTOperation_;
            }
        }

        #endregion

    }
}
