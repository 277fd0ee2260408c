#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(LabelFormat))]
    [UpdateType(typeof(LabelFormat))]
    public class ProductLabel : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata ;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string,object> extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private bool _displayPrice;
        private bool _displayCUP;
        private bool _displayEncodedCost;
        private bool _displayLocation;
        private bool _productNoAsCUP;
        private Guid _labelFormatId;
        private LabelFormat _labelFormat;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        private bool _isSerializing;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ProductLabel()
        {
            _id = Guid.NewGuid();
            
            var customConstructor = this.GetType().GetMethod ("Constructor", BindingFlags.Public | BindingFlags.Instance);
            if (customConstructor != null)
            {
               customConstructor.Invoke(this, null);
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        
        [DataMember(Order = 99, EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string,object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new System.Collections.Generic.Dictionary<string,object>();
                }
                return this.extendedColumns;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The ObjectState needs to be Unchanged if the primary key is getting changed.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool DisplayPrice
        {
            get { return _displayPrice; }
            set
            {
                if (_displayPrice != value)
                {
                    _displayPrice = value;
                    OnPropertyChanged("DisplayPrice");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool DisplayCUP
        {
            get { return _displayCUP; }
            set
            {
                if (_displayCUP != value)
                {
                    _displayCUP = value;
                    OnPropertyChanged("DisplayCUP");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool DisplayEncodedCost
        {
            get { return _displayEncodedCost; }
            set
            {
                if (_displayEncodedCost != value)
                {
                    _displayEncodedCost = value;
                    OnPropertyChanged("DisplayEncodedCost");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool DisplayLocation
        {
            get { return _displayLocation; }
            set
            {
                if (_displayLocation != value)
                {
                    _displayLocation = value;
                    OnPropertyChanged("DisplayLocation");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool ProductNoAsCUP
        {
            get { return _productNoAsCUP; }
            set
            {
                if (_productNoAsCUP != value)
                {
                    _productNoAsCUP = value;
                    OnPropertyChanged("ProductNoAsCUP");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid LabelFormatId
        {
            get { return _labelFormatId; }
            set
            {
                if (_labelFormatId != value)
                {
                    ChangeTracker.RecordOriginalValue("LabelFormatId", _labelFormatId);
                    if (!IsDeserializing && LabelFormat != null && LabelFormat.Id != value) {
                        LabelFormat = null;
                    }
                    _labelFormatId = value;
                    OnPropertyChanged("LabelFormatId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public LabelFormat LabelFormat
        {
            get { return _labelFormat; }
            set
            {
                if (!ReferenceEquals(_labelFormat, value))
                {
                    var previousValue = _labelFormat;
                    _labelFormat = value;
                    FixupLabelFormat(previousValue);
                    OnNavigationPropertyChanged("LabelFormat");
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.LabelFormat = null;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupLabelFormat(LabelFormat previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (LabelFormat != null)
            {
                LabelFormatId = LabelFormat.Id;
            }
            else
            {
                LabelFormatId = Guid.Empty;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("LabelFormat") && ChangeTracker.OriginalValues["LabelFormat"] == LabelFormat)
                {
                    ChangeTracker.OriginalValues.Remove("LabelFormat");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("LabelFormat", previousValue);
                }
                if (LabelFormat != null)
                {
                    if (!LabelFormat.ChangeTracker.ChangeTrackingEnabled)
                    {
                        LabelFormat.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]    
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<ProductLabel>(this, null, IPocoExtension.GetAllRulesets<ProductLabel>(this));
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]    
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }
    }
}
#pragma warning restore 1591
