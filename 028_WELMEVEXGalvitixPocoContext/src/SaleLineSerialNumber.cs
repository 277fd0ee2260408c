namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Diagnostics.CodeAnalysis;

    [DataContract(IsReference = true), KnownType(typeof(SerialNumber)), KnownType(typeof(SaleLine))]
    public class SaleLineSerialNumber : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private Guid _id;
        private long _timeStamp;
        private Guid _serialNumberId;
        private Guid _saleLineId;
        private SaleLine _saleLine;
        private SerialNumber _serialNumber;
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public SaleLineSerialNumber()
        {
            this._id = Guid.NewGuid();

            MethodInfo init = GetType().GetMethod("InitializePartial", BindingFlags.Instance | BindingFlags.Public);
            if (init != null)
                init.Invoke(this, null);
            
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectState State { get { return ChangeTracker.State; } }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false, Order = 99), ExcludeFromCodeCoverage]
        public PocoMetadata Metadata { get { return _metadata; } set { _metadata = value; } }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns { get { if (extendedColumns == null) { extendedColumns = new Dictionary<string, object>(); } return extendedColumns; } }
               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage]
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
                            throw new InvalidOperationException("The ID cannot be changed when the state of the object is not Added.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage]
        public Int64 TimeStamp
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
                
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GuidValidator(Ruleset = "Graph")]
        public Guid SerialNumberId
        {
            get
            {
                return _serialNumberId;
            }
            set
            {
                if (_serialNumberId != value)
                {
                    ChangeTracker.RecordOriginalValue("SerialNumberId", _serialNumberId);
                    if (!IsDeserializing)
                    {
						                        if (this.SerialNumber != null && this.SerialNumber.Id != value)
								            this.SerialNumber = null;
                    }
                    _serialNumberId = value;
                    OnPropertyChanged("SerialNumberId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GuidValidator(Ruleset = "Graph")]
        public Guid SaleLineId
        {
            get
            {
                return _saleLineId;
            }
            set
            {
                if (_saleLineId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleLineId", _saleLineId);
                    if (!IsDeserializing)
                    {
						                        if (this.SaleLine != null && this.SaleLine.Id != value)
								            this.SaleLine = null;
                    }
                    _saleLineId = value;
                    OnPropertyChanged("SaleLineId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage]
        public SaleLine SaleLine
        {
            get { return _saleLine; }
            set
            {
                if (_saleLine != value)
                {
                    var previousValue = _saleLine;
                    _saleLine = value;
                    FixupSaleLine(previousValue);
                    OnNavigationPropertyChanged("SaleLine");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage]
        public SerialNumber SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                if (_serialNumber != value)
                {
                    var previousValue = _serialNumber;
                    _serialNumber = value;
                    FixupSerialNumber(previousValue);
                    OnNavigationPropertyChanged("SerialNumber");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                                ChangeTracker.State = ObjectState.Modified;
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get { 
				if (_changeTracker == null) { 
					_changeTracker = new ObjectChangeTracker(); 
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				};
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }        
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            SaleLine = null;
            SerialNumber = null;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupSaleLine(SaleLine previousValue)
        {
            if (IsDeserializing) { return; } 

            if (previousValue != null && previousValue.SaleLineSerialNumbers.Contains(this))
            {
                previousValue.SaleLineSerialNumbers.Remove(this);
            }

            if (SaleLine != null)
            {
                if (!SaleLine.SaleLineSerialNumbers.Contains(this))
                {
                    SaleLine.SaleLineSerialNumbers.Add(this);
                }
                SaleLineId = SaleLine.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SaleLine")
                    && ChangeTracker.OriginalValues["SaleLine"] == SaleLine)
                {
                    ChangeTracker.OriginalValues.Remove("SaleLine");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SaleLine", previousValue);
                }
                if (SaleLine != null && !SaleLine.ChangeTracker.ChangeTrackingEnabled)
                {
                    SaleLine.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupSerialNumber(SerialNumber previousValue)
        {
            if (IsDeserializing) { return; } 

            if (previousValue != null && previousValue.SaleLineSerialNumbers.Contains(this))
            {
                previousValue.SaleLineSerialNumbers.Remove(this);
            }

            if (SerialNumber != null)
            {
                if (!SerialNumber.SaleLineSerialNumbers.Contains(this))
                {
                    SerialNumber.SaleLineSerialNumbers.Add(this);
                }
                SerialNumberId = SerialNumber.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SerialNumber")
                    && ChangeTracker.OriginalValues["SerialNumber"] == SerialNumber)
                {
                    ChangeTracker.OriginalValues.Remove("SerialNumber");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SerialNumber", previousValue);
                }
                if (SerialNumber != null && !SerialNumber.ChangeTracker.ChangeTrackingEnabled)
                {
                    SerialNumber.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate<global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber>(this, null, this.GetAllRulesets<global::WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber>());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return ""; } }
    }
}
