namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Validation.Validators;

    [KnownType(typeof(POSServiceSetup))]
        [DataContract(IsReference = true)]
            [KnownType(typeof(ARAccountingSetupCounter))]
    public class ARAccountingSetupCounterPOS : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _id; 
        private long _timeStamp; 
        private Guid _POSServiceSetupId; 
        private Guid _ARAccountingSetupCounterId; 
        private ARAccountingSetupCounter _ARAccountingSetupCounter;
        private POSServiceSetup _POSServiceSetup;

        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ARAccountingSetupCounterPOS() {
            _id = System.Guid.NewGuid();
             System.Reflection.MethodInfo method = this.GetType().GetMethod("__OnLoad"
                     , System.Reflection.BindingFlags.Public
                     | System.Reflection.BindingFlags.Instance);
            if(method != null) {
               method.Invoke(this, null);
            }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State { get { return ChangeTracker.State; } }
    

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false,Order=99)]
        public PocoMetadata Metadata{get; set;}
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if(_id != value)
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        if(ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if(_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator( Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid POSServiceSetupId
        {
            get { return _POSServiceSetupId; }
            set
            {
                if(_POSServiceSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("POSServiceSetupId", _POSServiceSetupId);
                    if(!IsDeserializing)
                    {					
                        if (POSServiceSetup != null && POSServiceSetup.Id != value)
                        {
                            POSServiceSetup = null;
                        }
                    }
                    _POSServiceSetupId = value;
                    OnPropertyChanged("POSServiceSetupId");
                }
            }
        }
        
        
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator( Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid ARAccountingSetupCounterId
        {
            get { return _ARAccountingSetupCounterId; }
            set
            {
                if(_ARAccountingSetupCounterId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetupCounterId", _ARAccountingSetupCounterId);
                    if(!IsDeserializing)
                    {					
                        if (ARAccountingSetupCounter != null && ARAccountingSetupCounter.Id != value)
                        {
                            ARAccountingSetupCounter = null;
                        }
                    }
                    _ARAccountingSetupCounterId = value;
                    OnPropertyChanged("ARAccountingSetupCounterId");
                }
            }
        }
        
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ARAccountingSetupCounter ARAccountingSetupCounter
        {
            get { return _ARAccountingSetupCounter; }
            set
            {
                if (!ReferenceEquals(_ARAccountingSetupCounter, value))
                {
                    var previousValue = _ARAccountingSetupCounter;
                    _ARAccountingSetupCounter = value;
                    FixupARAccountingSetupCounter(previousValue);
                    OnNavigationPropertyChanged("ARAccountingSetupCounter");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public POSServiceSetup POSServiceSetup
        {
            get { return _POSServiceSetup; }
            set
            {
                if (!ReferenceEquals(_POSServiceSetup, value))
                {
                    var previousValue = _POSServiceSetup;
                    _POSServiceSetup = value;
                    FixupPOSServiceSetup(previousValue);
                    OnNavigationPropertyChanged("POSServiceSetup");
                }
            }
        }
        
    
        [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            protected virtual void OnPropertyChanged(String propertyName)
            {
                if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                {
                    ChangeTracker.State = ObjectState.Modified;
                }
                if(_propertyChanged != null)
                {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                }

            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            protected virtual void OnNavigationPropertyChanged(String propertyName)
            {
                if(_propertyChanged != null)
                {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                }
    
        [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            event PropertyChangedEventHandler _propertyChanged;
            
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
            {
 			    add{ _propertyChanged += value; }
                remove{ _propertyChanged -= value; }
            }
    
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            private ObjectChangeTracker _changeTracker;

            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [DataMember(EmitDefaultValue=false)]
            public ObjectChangeTracker ChangeTracker
            {
                get 
                {
                    if(_changeTracker == null)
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

            [OnDeserializing()]
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            public void OnDeserializingMethod(StreamingContext context)
            {
                IsDeserializing = true;
            }
		
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [OnDeserialized()]
            public void OnDeserializedMethod(StreamingContext context)
            {
                IsDeserializing = false;
                ChangeTracker.ChangeTrackingEnabled = true;
            }

    
        [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            protected bool IsSerializing { get; private set; }
		
            [OnSerializing()]
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            public void OnSerializingMethod(StreamingContext context)
            {
                IsSerializing = true;
            }

            [OnSerialized()]
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            public void OnSerializedMethod(StreamingContext context)
            {
                IsSerializing = false;
            }
    
        [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            protected virtual void ClearNavigationProperties()
            {
            ARAccountingSetupCounter = null;
            POSServiceSetup = null;
            }

    
        [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            private void FixupARAccountingSetupCounter(ARAccountingSetupCounter previousValue)
            {
                if (IsDeserializing)
                {
                    return;
                }
            
                if (ARAccountingSetupCounter != null)
                {
                ARAccountingSetupCounterId = ARAccountingSetupCounter.Id;
                }

                else
                {
                ARAccountingSetupCounterId = System.Guid.Empty;
                }
    
                if(ChangeTracker.ChangeTrackingEnabled)
                {
                   if(ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetupCounter")
                      && ChangeTracker.OriginalValues["ARAccountingSetupCounter"] == this.ARAccountingSetupCounter)
                   {
                      ChangeTracker.OriginalValues.Remove("ARAccountingSetupCounter");
                   }
                   else
                   {
                      ChangeTracker.RecordOriginalValue("ARAccountingSetupCounter", previousValue);
                   }
                   if(this.ARAccountingSetupCounter != null && !this.ARAccountingSetupCounter.ChangeTracker.ChangeTrackingEnabled)
                   {
                         this.ARAccountingSetupCounter.StartTracking();
                   }
                }
            }

            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            private void FixupPOSServiceSetup(POSServiceSetup previousValue)
            {
                if (IsDeserializing)
                {
                    return;
                }
            
                if (previousValue != null && previousValue.ARAccountingSetupCounterPOSs.Contains(this))
                {
                    previousValue.ARAccountingSetupCounterPOSs.Remove(this);
                }
            
                if (POSServiceSetup != null)
                {
                    if (!POSServiceSetup.ARAccountingSetupCounterPOSs.Contains(this))
                    {
                       POSServiceSetup.ARAccountingSetupCounterPOSs.Add(this);
                    }
                 POSServiceSetupId = POSServiceSetup.Id;
                }
    
                if(ChangeTracker.ChangeTrackingEnabled)
                {
                   if(ChangeTracker.OriginalValues.ContainsKey("POSServiceSetup")
                      && ChangeTracker.OriginalValues["POSServiceSetup"] == this.POSServiceSetup)
                   {
                      ChangeTracker.OriginalValues.Remove("POSServiceSetup");
                   }
                   else
                   {
                      ChangeTracker.RecordOriginalValue("POSServiceSetup", previousValue);
                   }
                   if(this.POSServiceSetup != null && !this.POSServiceSetup.ChangeTracker.ChangeTrackingEnabled)
                   {
                         this.POSServiceSetup.StartTracking();
                   }
                }
            }
            
        [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            public ValidationResults Validate()
            {
                return this.Validate((Type[])null, this.GetAllRulesets());
            }
        
        [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            public String SearchQuery { get { return "";}}
    }
}
