using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Territory))]
	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.SalesRep))]
	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.SaleBudgetScenario))]
    public class SaleBudget : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        private System.Guid _id;
        private Int64 _timeStamp;
        private decimal _january;
        private decimal _february;
        private decimal _march;
        private decimal _april;
        private decimal _may;
        private decimal _june;
        private decimal _july;
        private decimal _august;
        private decimal _september;
        private decimal _october;
        private decimal _november;
        private decimal _december;
        private Nullable<System.Guid> _territoryId;
        private Nullable<System.Guid> _salesRepId;
        private Nullable<System.Guid> _saleBudgetScenarioId;
        private SaleBudgetScenario _saleBudgetScenario;
        private SalesRep _salesRep;
        private Territory _territory;
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SaleBudget()
        {
            _id = Guid.NewGuid();
            MethodInfo metaDataMethod = GetType().GetMethod("GetMetadata", BindingFlags.Instance | BindingFlags.Public);

            if (metaDataMethod != null)
            {
                object temp = metaDataMethod.Invoke(this, null);
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State {
            
            get
            {
                return ChangeTracker.State;
            }
        }
        
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata { get; set; }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns {
        
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                }
                
                return _extendedColumns;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid Id {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        if (ChangeTracker.State != ObjectState.Added) {
						    throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Consider creating a new object, through the 'AddSaleBudget' method, with the same structure and composition but different identity.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Int64 TimeStamp {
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
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetJanuaryOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal January {
            get
            {
                return _january;
            }
            set
            {
                if (_january != value)
                {
                    _january = value;
                    OnPropertyChanged("January");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetFebruaryOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal February {
            get
            {
                return _february;
            }
            set
            {
                if (_february != value)
                {
                    _february = value;
                    OnPropertyChanged("February");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetMarchOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal March {
            get
            {
                return _march;
            }
            set
            {
                if (_march != value)
                {
                    _march = value;
                    OnPropertyChanged("March");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetAprilOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal April {
            get
            {
                return _april;
            }
            set
            {
                if (_april != value)
                {
                    _april = value;
                    OnPropertyChanged("April");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetMayOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal May {
            get
            {
                return _may;
            }
            set
            {
                if (_may != value)
                {
                    _may = value;
                    OnPropertyChanged("May");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetJuneOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal June {
            get
            {
                return _june;
            }
            set
            {
                if (_june != value)
                {
                    _june = value;
                    OnPropertyChanged("June");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetJulyOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal July {
            get
            {
                return _july;
            }
            set
            {
                if (_july != value)
                {
                    _july = value;
                    OnPropertyChanged("July");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetAugustOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal August {
            get
            {
                return _august;
            }
            set
            {
                if (_august != value)
                {
                    _august = value;
                    OnPropertyChanged("August");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetSeptemberOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal September {
            get
            {
                return _september;
            }
            set
            {
                if (_september != value)
                {
                    _september = value;
                    OnPropertyChanged("September");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetOctoberOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal October {
            get
            {
                return _october;
            }
            set
            {
                if (_october != value)
                {
                    _october = value;
                    OnPropertyChanged("October");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetNovemberOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal November {
            get
            {
                return _november;
            }
            set
            {
                if (_november != value)
                {
                    _november = value;
                    OnPropertyChanged("November");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetDecemberOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal December {
            get
            {
                return _december;
            }
            set
            {
                if (_december != value)
                {
                    _december = value;
                    OnPropertyChanged("December");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> TerritoryId {
            get
            {
                return _territoryId;
            }
            set
            {
                if (_territoryId != value)
                {
                    ChangeTracker.RecordOriginalValue("TerritoryId", _territoryId);
                    if (!IsDeserializing) {
                        if (Territory != null && (!value.HasValue || Territory.Id != value.GetValueOrDefault())) {
                            Territory = null;
                        }
                    }
                    _territoryId = value;
                    OnPropertyChanged("TerritoryId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> SalesRepId {
            get
            {
                return _salesRepId;
            }
            set
            {
                if (_salesRepId != value)
                {
                    ChangeTracker.RecordOriginalValue("SalesRepId", _salesRepId);
                    if (!IsDeserializing) {
                        if (SalesRep != null && (!value.HasValue || SalesRep.Id != value.GetValueOrDefault())) {
                            SalesRep = null;
                        }
                    }
                    _salesRepId = value;
                    OnPropertyChanged("SalesRepId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<System.Guid> SaleBudgetScenarioId {
            get
            {
                return _saleBudgetScenarioId;
            }
            set
            {
                if (_saleBudgetScenarioId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleBudgetScenarioId", _saleBudgetScenarioId);
                    if (!IsDeserializing) {
                        if (SaleBudgetScenario != null && (!value.HasValue || SaleBudgetScenario.Id != value.GetValueOrDefault())) {
                            SaleBudgetScenario = null;
                        }
                    }
                    _saleBudgetScenarioId = value;
                    OnPropertyChanged("SaleBudgetScenarioId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public SaleBudgetScenario SaleBudgetScenario
        {
            get
            {
                return _saleBudgetScenario;
            }
            
            set
            {
                if (!ReferenceEquals(_saleBudgetScenario, value))
                {
                    var previousValue = _saleBudgetScenario;
                    _saleBudgetScenario = value;
                    FixupSaleBudgetScenario(previousValue, false);
                    OnNavigationPropertyChanged("SaleBudgetScenario");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public SalesRep SalesRep
        {
            get
            {
                return _salesRep;
            }
            
            set
            {
                if (!ReferenceEquals(_salesRep, value))
                {
                    var previousValue = _salesRep;
                    _salesRep = value;
                    FixupSalesRep(previousValue, false);
                    OnNavigationPropertyChanged("SalesRep");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Territory Territory
        {
            get
            {
                return _territory;
            }
            
            set
            {
                if (!ReferenceEquals(_territory, value))
                {
                    var previousValue = _territory;
                    _territory = value;
                    FixupTerritory(previousValue, false);
                    OnNavigationPropertyChanged("Territory");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
                ChangeTracker.State = ObjectState.Modified;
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
        event PropertyChangedEventHandler _propertyChanged;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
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
            IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            SaleBudgetScenario = null;
            SalesRep = null;
            Territory = null;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void FixupSaleBudgetScenario(SaleBudgetScenario previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.SaleBudgets.Contains(this))
            {
                previousValue.SaleBudgets.Remove(this);
            }

            if (SaleBudgetScenario != null)
            {
                if (!SaleBudgetScenario.SaleBudgets.Contains(this))
                {
                    SaleBudgetScenario.SaleBudgets.Add(this);
                }

                SaleBudgetScenarioId = SaleBudgetScenario.Id;
            } 
            else if (!skipKeys)
            {
                SaleBudgetScenarioId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SaleBudgetScenario") 
                    && (ChangeTracker.OriginalValues["SaleBudgetScenario"] == SaleBudgetScenario))
                {
                    ChangeTracker.OriginalValues.Remove("SaleBudgetScenario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SaleBudgetScenario", previousValue);
                }
                if (SaleBudgetScenario != null && !SaleBudgetScenario.ChangeTracker.ChangeTrackingEnabled)
                {
                    SaleBudgetScenario.StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void FixupSalesRep(SalesRep previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (SalesRep != null)
            {
                SalesRepId = SalesRep.Id;
            } 
            else if (!skipKeys)
            {
                SalesRepId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SalesRep") 
                    && (ChangeTracker.OriginalValues["SalesRep"] == SalesRep))
                {
                    ChangeTracker.OriginalValues.Remove("SalesRep");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SalesRep", previousValue);
                }
                if (SalesRep != null && !SalesRep.ChangeTracker.ChangeTrackingEnabled)
                {
                    SalesRep.StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void FixupTerritory(Territory previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (Territory != null)
            {
                TerritoryId = Territory.Id;
            } 
            else if (!skipKeys)
            {
                TerritoryId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Territory") 
                    && (ChangeTracker.OriginalValues["Territory"] == Territory))
                {
                    ChangeTracker.OriginalValues.Remove("Territory");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Territory", previousValue);
                }
                if (Territory != null && !Territory.ChangeTracker.ChangeTrackingEnabled)
                {
                    Territory.StartTracking();
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "SELECT SaleBudgetId FROM SaleBudget WHERE (CONTAINS(ExtendedColumns, @searchTerm))";
            }
        }
    }
}
