using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    ///<summary>
    /// There are no comments for DaXJSON in the schema.
    ///</summary>
    [KnownType(typeof(DaXReceivedFile))]
    [DataContract(IsReference = true)]
    public class DaXJSON : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        private PocoMetadata _metadata;
    
        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;

        #region Constructor
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public DaXJSON()
        {
            _iD = Guid.NewGuid();
            var dateTimeProperty = this.GetType().GetMethod(StringTable.Get(1579635), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if(dateTimeProperty != null)
            {
                var defaultDateValue = dateTimeProperty.Invoke(this, null);
            }
        }
        #endregion
    
        #region Primitive Properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

    
        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _iD; }
            set
            {
                if (_iD != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException(StringTable.Get(1580090));
                        }
                    }
                    _iD = value;
                    OnPropertyChanged(StringTable.Get(1579152));
                }
            }
        }
        private Guid _iD;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(StringTable.Get(1579157), _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged(StringTable.Get(1579157));
                }
            }
        }
        private long _timeStamp;
    
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONActionLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONActionLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Action
        {
            get { return _action; }
            set
            {
                if (_action != value)
                {
                    _action = value;
                    OnPropertyChanged(StringTable.Get(1603204));
                }
            }
        }
        private string _action;
    
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONDataLength_")]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONDataLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Data
        {
            get { return _data; }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    OnPropertyChanged(StringTable.Get(1642119));
                }
            }
        }
        private string _data;
    
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONDataKeyLength_")]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONDataKeyLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string DataKey
        {
            get { return _dataKey; }
            set
            {
                if (_dataKey != value)
                {
                    _dataKey = value;
                    OnPropertyChanged(StringTable.Get(1642128));
                }
            }
        }
        private string _dataKey;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int ElementSequence
        {
            get { return _elementSequence; }
            set
            {
                if (_elementSequence != value)
                {
                    _elementSequence = value;
                    OnPropertyChanged(StringTable.Get(1642143));
                }
            }
        }
        private int _elementSequence;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int ImportSequence
        {
            get { return _importSequence; }
            set
            {
                if (_importSequence != value)
                {
                    _importSequence = value;
                    OnPropertyChanged(StringTable.Get(1642174));
                }
            }
        }
        private int _importSequence;
    
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONStatusLength_")]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONStatusLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged(StringTable.Get(1642203));
                }
            }
        }
        private string _status;
    
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDaXJSONTypeLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(StringTable.Get(1580783));
                }
            }
        }
        private string _type;
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid DaXReceivedFileId
        {
            get { return _daXReceivedFileId; }
            set
            {
                if (_daXReceivedFileId != value)
                {
                    ChangeTracker.RecordOriginalValue(StringTable.Get(1641329), _daXReceivedFileId);
                    if (!IsDeserializing)
                    {
                        if(this.DaXReceivedFile != null && this.DaXReceivedFile.Id != value)
                        {
                            this.DaXReceivedFile = null;
                        }
                    }
                    _daXReceivedFileId = value;
                    OnPropertyChanged(StringTable.Get(1641329));
                }
            }
        }
        private Guid _daXReceivedFileId;

        #endregion

    	#region Navigation Properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public DaXReceivedFile DaXReceivedFile
        {
            get { return _daXReceivedFile; }
            set
            {
                if (!ReferenceEquals(_daXReceivedFile, value))
                {
                    var previousValue = _daXReceivedFile;
                    _daXReceivedFile = value;
                    DaXReceivedFileChanged(previousValue);
                    OnNavigationPropertyChanged(StringTable.Get(1641417));
                }
            }
        }
        private DaXReceivedFile _daXReceivedFile;
            #endregion
    
    
    	#region ChangeTracking
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public virtual ObjectChangeTracker ChangeTracker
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
        private ObjectChangeTracker _changeTracker;        
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e){
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            DaXReceivedFile = null;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void DaXReceivedFileChanged(DaXReceivedFile previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null)
            {
                if (previousValue.DaXJSONs.Contains(this))
                {
                    previousValue.DaXJSONs.Remove(this);
                }
            }

            if (DaXReceivedFile != null)
            {
                if (!DaXReceivedFile.DaXJSONs.Contains(this))
                {
                    DaXReceivedFile.DaXJSONs.Add(this);
                }
                DaXReceivedFileId = DaXReceivedFile.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(StringTable.Get(1641417)) 
                    && ChangeTracker.OriginalValues[StringTable.Get(1641417)] == DaXReceivedFile)
                {
                    ChangeTracker.OriginalValues.Remove(StringTable.Get(1641417));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(StringTable.Get(1641417), previousValue);
                }
                if (DaXReceivedFile != null && !DaXReceivedFile.ChangeTracker.ChangeTrackingEnabled)
                {
                    DaXReceivedFile.StartTracking();
                }
            }
        }    
        #endregion

		#region Business Methods

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate<DaXJSON>(null, this.GetAllRulesets<DaXJSON>());
        }
        #endregion

        #region IPoco Members
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return StringTable.Get(1642216); }
        }
        #endregion

        public SysEnumPair DisplayStatus
        {
            get { return DaXJSONStatus.Items.FirstOrDefault(item => item.WorkingValue == Status); }
        }
        public SysEnumPair DisplayAction
        {
            get { return DaXJSONAction.Items.FirstOrDefault(item => item.WorkingValue == Action); }
        }
        public SysEnumPair DisplayType
        {
            get { return DaXJSONType.Items.FirstOrDefault(item => item.WorkingValue == Type); }
        }
    }
}
