using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(Workstation))]
    [MultiLanguage("TranslateValue")]
    [KnownType(typeof(Location))]
    [DataContractAttribute(IsReference=true)]
    public class SCParameterValue : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        
        #region Methods
        
        public Core.Poco.SysEnumPair DisplayType
        {
            get
            {
                return Metrics.SCParameterType.Items.FirstOrDefault(CheckDisplayType);
            }
        }
        
        public Core.Poco.SysEnumPair DisplayPriceDecimalPlace
        {
            get
            {
                return Metrics.DecimalPlaceType.Items.FirstOrDefault(CheckDisplayPriceDecimalPlace);
            }
        }
    #endregion

        #region Constructors
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public SCParameterValue()
        {      
            MethodInfo method = GetType().GetMethod("OnInit", BindingFlags.Instance | BindingFlags.Public);
           if (method != null)
           {
               var result = method.Invoke(this, null);
           } 
        }
    #endregion

        #region State Tracking
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
    #endregion

        #region Metadata
        
        private PocoMetadata _metadata;
        [System.Runtime.Serialization.DataMemberAttribute(Order=99, EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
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
        [DataMemberAttribute(EmitDefaultValue=false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                {
                    extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return extendedColumns;
            }
        }
        #endregion

        #region Primitive Properties
        
        private System.Guid _id = System.Guid.NewGuid();
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != Core.Poco.ObjectState.Added)
                            throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private long _timeStamp;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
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
            
        private string _type;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName="ErrorSCParameterValueTypeLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 64, MessageTemplateResourceName="ErrorSCParameterValueTypeLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        private bool _isSystem;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public bool IsSystem
        {
            get { return _isSystem; }
            set
            {
                if (_isSystem != value)
                {
                    _isSystem = value;
                    OnPropertyChanged("IsSystem");
                }
            }
        }

        private bool _isCompany;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public bool IsCompany
        {
            get { return _isCompany; }
            set
            {
                if (_isCompany != value)
                {
                    _isCompany = value;
                    OnPropertyChanged("IsCompany");
                }
            }
        }
            
        private string _companyName;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName="ErrorSCParameterValueCompanyNameLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName="ErrorSCParameterValueCompanyNameLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                if (_companyName != value)
                {
                    _companyName = value;
                    OnPropertyChanged("CompanyName");
                }
            }
        }

        private bool? _booleanValue;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public bool? BooleanValue
        {
            get { return _booleanValue; }
            set
            {
                if (_booleanValue != value)
                {
                    _booleanValue = value;
                    OnPropertyChanged("BooleanValue");
                }
            }
        }

        private int? _intValue;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNullsAttribute()]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(int), "-999999999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName="ErrorSCParameterValueIntValueOutOfRange", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        public int? IntValue
        {
            get { return _intValue; }
            set
            {
                if (_intValue != value)
                {
                    _intValue = value;
                    OnPropertyChanged("IntValue");
                }
            }
        }

        private decimal? _floatValue;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNullsAttribute()]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(decimal), "-999999999.99999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999.99999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName="ErrorSCParameterValueFloatValueOutOfRange", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        public decimal? FloatValue
        {
            get { return _floatValue; }
            set
            {
                if (_floatValue != value)
                {
                    _floatValue = value;
                    OnPropertyChanged("FloatValue");
                }
            }
        }

        private string _stringValue;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNullsAttribute()]
        [global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, 255, MessageTemplateResourceName="ErrorSCParameterValueStringValueLength_", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string StringValue
        {
            get { return _stringValue; }
            set
            {
                if (_stringValue != value)
                {
                    _stringValue = value;
                    OnPropertyChanged("StringValue");
                }
            }
        }

        private string _translateValue_0;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string TranslateValue_0
        {
            get { return _translateValue_0; }
            set
            {
                if (_translateValue_0 != value)
                {
                    _translateValue_0 = value;
                    OnPropertyChanged("TranslateValue");
                }
            }
        }

        private string _translateValue_1;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string TranslateValue_1
        {
            get { return _translateValue_1; }
            set
            {
                if (_translateValue_1 != value)
                {
                    _translateValue_1 = value;
                    OnPropertyChanged("TranslateValue");
                }
            }
        }

        private string _translateValue_2;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string TranslateValue_2
        {
            get { return _translateValue_2; }
            set
            {
                if (_translateValue_2 != value)
                {
                    _translateValue_2 = value;
                    OnPropertyChanged("TranslateValue");
                }
            }
        }

        private string _translateValue_3;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string TranslateValue_3
        {
            get { return _translateValue_3; }
            set
            {
                if (_translateValue_3 != value)
                {
                    _translateValue_3 = value;
                    OnPropertyChanged("TranslateValue");
                }
            }
        }

        private string _translateValue_4;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string TranslateValue_4
        {
            get { return _translateValue_4; }
            set
            {
                if (_translateValue_4 != value)
                {
                    _translateValue_4 = value;
                    OnPropertyChanged("TranslateValue");
                }
            }
        }


        #endregion
    
        #region Foreign Keys

        private System.Nullable<System.Guid> _locationId;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public System.Nullable<System.Guid> LocationId
        {
            get { return _locationId; }
            set
            {
            if (_locationId != value)
            {
                    ChangeTracker.RecordOriginalValue("LocationId", _locationId);
                    if (!IsDeserializing)
                    {
                        if (Location != null)
                        {
                            if (Location.Id != value)
                            {
                                Location = null;
                            }
                        }
                    }
                    _locationId = value;
                    OnPropertyChanged("LocationId");
                }
            }
        }

        private System.Nullable<System.Guid> _workstationId;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public System.Nullable<System.Guid> WorkstationId
        {
            get { return _workstationId; }
            set
            {
            if (_workstationId != value)
            {
                    ChangeTracker.RecordOriginalValue("WorkstationId", _workstationId);
                    if (!IsDeserializing)
                    {
                        if (Workstation != null)
                        {
                            if (Workstation.Id != value)
                            {
                                Workstation = null;
                            }
                        }
                    }
                    _workstationId = value;
                    OnPropertyChanged("WorkstationId");
                }
            }
        }
    #endregion
    #region Navigation Properties
    
        private Location _location;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public Location Location
        {
            get { return _location; }
            set
        {
            if (!ReferenceEquals(_location, value))
            {
                var previousValue = _location;
                _location = value;
                FixupLocation(previousValue);
                OnNavigationPropertyChanged("Location");
            }
        }
        }
        private Workstation _workstation;
        [DataMemberAttribute(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public Workstation Workstation
        {
            get { return _workstation; }
            set
        {
            if (!ReferenceEquals(_workstation, value))
            {
                var previousValue = _workstation;
                _workstation = value;
                FixupWorkstation(previousValue);
                OnNavigationPropertyChanged("Workstation");
            }
        }
        }
    #endregion

        private Translatable _TranslateValue;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ITranslatable TranslateValue
        {
            get
            {
                if (_TranslateValue == null)
                    _TranslateValue = new Translatable<SCParameterValue>(this, "TranslateValue", (p) => p.TranslateValue_0, (p) => p.TranslateValue_1, (p) => p.TranslateValue_2, (p) => p.TranslateValue_3, (p) => p.TranslateValue_4);
                return _TranslateValue;
            }
        }
    #region Change Tracking

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    #endregion

        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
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

        #endregion

        #region ChangeTracking

        private ObjectChangeTracker _changeTracker;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set 
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    protected virtual void ClearNavigationProperties()
    {
        Location = null;
        Workstation = null;
    }

        #endregion

        // Foreign keys

        #region Association Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        private void FixupLocation(Location previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Location != null)
            {
                LocationId = Location.Id;
            }
            else if (!skipKeys)
            {
                LocationId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Location") && ChangeTracker.OriginalValues["Location"] == Location)
                {
                    ChangeTracker.OriginalValues.Remove("Location");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                if (Location != null && !Location.ChangeTracker.ChangeTrackingEnabled)
                {
                    Location.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        private void FixupWorkstation(Workstation previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Workstation != null)
            {
                WorkstationId = Workstation.Id;
            }
            else if (!skipKeys)
            {
                WorkstationId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Workstation") && ChangeTracker.OriginalValues["Workstation"] == Workstation)
                {
                    ChangeTracker.OriginalValues.Remove("Workstation");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Workstation", previousValue);
                }
                if (Workstation != null && !Workstation.ChangeTracker.ChangeTrackingEnabled)
                {
                    Workstation.StartTracking();
                }
            }
        }
        #endregion
    #region Validation
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
    #endregion
    #region SearchProvider Implementation
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string SearchQuery
        {
            get
            {
                            return
                            "";
            }
        }
    #endregion

        private bool CheckDisplayType(Core.Poco.SysEnumPair value)
        {
            return value.WorkingValue == Type;
        }

        private bool CheckDisplayPriceDecimalPlace(Core.Poco.SysEnumPair value)
        {
            return value.WorkingValue == StringValue;
        }
    }       
}
