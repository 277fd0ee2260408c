namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Services.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using WELMEVEX.Core.Common.Utils;

    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;



#region POCO
    
    [DataContract(IsReference = true)]
    [KnownType(typeof(GTTaxe))]
    [KnownType(typeof(TaxGroup))]
    public class GTGroup : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable  
    {
        #region Primitive Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(Order = 99, EmitDefaultValue = false)]
        public PocoMetadata Metadata { get ; set ; }


        [DataMember(EmitDefaultValue = false)]
        Dictionary<string, object> extendedColumns;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<String, Object> ExtendedColumns { get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); } }


        private Guid _Id;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public Guid Id
        {
            get { return _Id;}
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException( "Id"+" is read-only.");
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }		
            }
        }
        private Int64 _TimeStamp;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public Int64 TimeStamp
        {
            get { return _TimeStamp;}
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }		
            }
        }
        private Guid _GTTaxeId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        
        public Guid GTTaxeId
        {
            get { return _GTTaxeId;}
            set
            {
                if (_GTTaxeId != value)
                {
                    ChangeTracker.RecordOriginalValue("GTTaxeId", _GTTaxeId);
                    if (!IsDeserializing)
                    {
                        if (GTTaxe != null)
                        {
                            if (GTTaxe.Id != value)
                            {
                                GTTaxe = null;
                            }
                        }
                    }
    
                    _GTTaxeId = value;
                    OnPropertyChanged("GTTaxeId");
                }		
            }
        }
        private Guid _TaxGroupId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        
        public Guid TaxGroupId
        {
            get { return _TaxGroupId;}
            set
            {
                if (_TaxGroupId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxGroupId", _TaxGroupId);
                    if (!IsDeserializing)
                    {
                        if (TaxGroup != null)
                        {
                            if (TaxGroup.Id != value)
                            {
                                TaxGroup = null;
                            }
                        }
                    }
    
                    _TaxGroupId = value;
                    OnPropertyChanged("TaxGroupId");
                }		
            }
        }
        #endregion
        #region Navigation Properties
        private GTTaxe _GTTaxe;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public GTTaxe GTTaxe
        {
            get { return _GTTaxe ; }
            set
            {
                if (!ReferenceEquals(_GTTaxe , value))
                {
                    var previousValue = _GTTaxe;
                    _GTTaxe = value;
                    FixupGTTaxe(previousValue);
                    OnNavigationPropertyChanged("GTTaxe");
                }
            }
        }
        private TaxGroup _TaxGroup;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        
        public TaxGroup TaxGroup
        {
            get { return _TaxGroup ; }
            set
            {
                if (!ReferenceEquals(_TaxGroup , value))
                {
                    var previousValue = _TaxGroup;
                    _TaxGroup = value;
                    FixupTaxGroup(previousValue);
                    OnNavigationPropertyChanged("TaxGroup");
                }
            }
        }
        #endregion
        #region ChangeTracking
        #pragma warning disable 67
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public GTGroup()
 
        {
            this._Id = Guid.NewGuid(); 
            MethodInfo constructionInfo = GetType().GetMethod("OnInstanceCreated", BindingFlags.Public | BindingFlags.Instance);
            if (constructionInfo != null)
                constructionInfo.Invoke(this, null);
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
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
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    	private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        bool _isDeserializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [OnDeserializing]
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

        bool _isSerializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #pragma warning restore 67
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
     	protected virtual void ClearNavigationProperties()
        {
            this.GTTaxe = null;
            this.TaxGroup = null;
        }


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupGTTaxe(GTTaxe previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.GTGroups.Contains(this))
            {
                previousValue.GTGroups.Remove(this);
            }

            if (GTTaxe != null)
            {
                if (!GTTaxe.GTGroups.Contains(this))
                {
                    GTTaxe.GTGroups.Add(this);
                }
                GTTaxeId = GTTaxe.Id;
            } 
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("GTTaxe") && ChangeTracker.OriginalValues["GTTaxe"] == GTTaxe)
                {
                    ChangeTracker.OriginalValues.Remove("GTTaxe");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("GTTaxe", previousValue);
                }
                if (GTTaxe != null && !GTTaxe.ChangeTracker.ChangeTrackingEnabled)
                {
                    GTTaxe.StartTracking();
                }
            }
         
        }


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void FixupTaxGroup(TaxGroup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (TaxGroup != null)
            {
                TaxGroupId = TaxGroup.Id;
            }
            else
            {
                TaxGroupId = Guid.Empty;
            } 
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxGroup") && ChangeTracker.OriginalValues["TaxGroup"] == TaxGroup)
                {
                    ChangeTracker.OriginalValues.Remove("TaxGroup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxGroup", previousValue);
                }
                if (TaxGroup != null && !TaxGroup.ChangeTracker.ChangeTrackingEnabled)
                {
                    TaxGroup.StartTracking();
                }
            }
         
        }

        #endregion
        #region Validation
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, (Type[])null, IPocoExtension.GetAllRulesets(this));
        }
        #endregion
        #region ISearchable
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }
        #endregion
    }
    #endregion

}
