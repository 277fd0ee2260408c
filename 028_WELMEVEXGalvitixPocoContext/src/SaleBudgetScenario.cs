#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ARAccountingSetup))]
    [KnownType(typeof(SaleBudget))]
    [UpdateType(typeof(SaleBudget))]
    [MultiLanguage(nameof(Description))]
    public class SaleBudgetScenario : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private System.Guid _Id;
        private long _TimeStamp;
        private bool _IsLocked;
        private string _Number;
        private int _Year;
        private System.Guid _ARAccountingSetupId;
        private string _Description_0;
        private string _Description_1;
        private string _Description_2;
        private string _Description_3;
        private string _Description_4;
        private ARAccountingSetup _ARAccountingSetup;
        private TrackableCollection<SaleBudget> _SaleBudgets;
        private Translatable _Description;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public SaleBudgetScenario()
        {
            this._Id = System.Guid.NewGuid();
            var methodInfo = this.GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public);
            if (methodInfo != null)
            {
                methodInfo.Invoke(this, null);
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                return extendedColumns ?? (extendedColumns = new Dictionary<string, object>());
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("Primary key cannot be changed (Id).");
                    }
    
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public bool IsLocked
        {
            get
            {
                return _IsLocked;
            }
            set
            {
                if (_IsLocked != value)
                {
                    _IsLocked = value;
                    OnPropertyChanged("IsLocked");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorSaleBudgetScenarioNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSaleBudgetScenarioNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                if (_Number != value)
                {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "1000", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleBudgetScenarioYearOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public int Year
        {
            get
            {
                return _Year;
            }
            set
            {
                if (_Year != value)
                {
                    _Year = value;
                    OnPropertyChanged("Year");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public System.Guid ARAccountingSetupId
        {
            get
            {
                return _ARAccountingSetupId;
            }
            set
            {
                if (_ARAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _ARAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (ARAccountingSetup != null)
                        {
                            if (ARAccountingSetup.Id != value)
                            {
                                ARAccountingSetup = null;
                            }
                        }
                    }
                    _ARAccountingSetupId = value;
                    OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string Description_0
        {
            get
            {
                return _Description_0;
            }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string Description_1
        {
            get
            {
                return _Description_1;
            }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string Description_2
        {
            get
            {
                return _Description_2;
            }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string Description_3
        {
            get
            {
                return _Description_3;
            }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleBudgetScenarioDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string Description_4
        {
            get
            {
                return _Description_4;
            }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ARAccountingSetup ARAccountingSetup
        {
            get
            {
                return _ARAccountingSetup;
            }
            set
            {
                if (!ReferenceEquals(_ARAccountingSetup, value))
                {
                    var previousValue = _ARAccountingSetup;
                    _ARAccountingSetup = value;
                    FixupARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(SaleBudget), Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public TrackableCollection<SaleBudget> SaleBudgets
        {
            get
            {
                if (_SaleBudgets == null)
                {
                    _SaleBudgets = new TrackableCollection<SaleBudget>();
                    _SaleBudgets.CollectionChanged += FixupSaleBudgets;
                }
                return _SaleBudgets;
            }
            set
            {
                if (!ReferenceEquals(_SaleBudgets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true");
                    }
                    if (_SaleBudgets != null)
                    {
                        _SaleBudgets.CollectionChanged -= FixupSaleBudgets;
                    }
                    _SaleBudgets = value;
                    if (_SaleBudgets != null)
                    {
                        _SaleBudgets.CollectionChanged += FixupSaleBudgets;
                    }
                    OnNavigationPropertyChanged("SaleBudgets");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get
            {
                return _Description ?? (_Description = new Translatable<SaleBudgetScenario>(this, "Description", _ => _.Description_0, _ => _.Description_1, _ => _.Description_2, _ => _.Description_3, _ => _.Description_4));
            }
        }
        
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }

            remove
            {
                this.PropertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler PropertyChanged;
        
        #endregion

        #region ChangeTracking
        private WELMEVEX.Core.Poco.ObjectChangeTracker _ChangeTracker;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _ChangeTracker;
            }
            set
            {
                if (_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _ChangeTracker = value;
                if (_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Deserialization Thread Monitoring
        
        private bool _IsDeserializing;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get 
            { 
                return _IsDeserializing;
            }
            private set
            {
                _IsDeserializing = value;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #region Serialization Thread Monitoring
        
        private bool _IsSerializing;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get 
            { 
                return _IsSerializing;
            }
            private set
            {
                _IsSerializing = value;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion
        #region Association Fixup
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            ARAccountingSetup = null;
            SaleBudgets.Clear();
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ARAccountingSetup != null)
            {
                ARAccountingSetupId = ARAccountingSetup.Id;
            }
            else
            {
                ARAccountingSetupId = System.Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup"))
                {
                    if (ChangeTracker.OriginalValues["ARAccountingSetup"] == ARAccountingSetup)
                    {
                        ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);                
                }
                
                if (this.ARAccountingSetup != null)
                {
                    if (!this.ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ARAccountingSetup.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupSaleBudgets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (SaleBudget item in e.NewItems)
                {
                    item.SaleBudgetScenario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SaleBudgets", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleBudget item in e.OldItems)
                {
                    if (ReferenceEquals(item.SaleBudgetScenario, this))
                    {
                        item.SaleBudgetScenario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleBudgets", item);
                    }
                }
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "{NewRecords}";
            }
        }
    }
}

#pragma warning restore 1591
