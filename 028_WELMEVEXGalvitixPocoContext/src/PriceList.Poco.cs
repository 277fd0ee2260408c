namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Entity.Infrastructure;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    
    
    // Public POCO class
    [DataContract(IsReference = true)]
    [KnownType(typeof(PriceListDefinition))]
    [KnownType(typeof(InventorySetup))]
    [KnownType(typeof(TaxGroup))]
    [MultiLanguage("Description")]
    [UpdateType(typeof(PriceListDefinition))]
    public class PriceList : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PriceList()
        {
            _id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
    
        #region Extended Columns
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
        #endregion
    
        #region Primitive Properties
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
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
        private long _timeStamp;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int Sequence
        {
            get { return _sequence; }
            set
            {
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
        private int _sequence;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceListDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        public string Description_0
        {
            get { return _description_0; }
            set
            {
                if (_description_0 != value)
                {
                    _description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _description_0;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceListDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        public string Description_1
        {
            get { return _description_1; }
            set
            {
                if (_description_1 != value)
                {
                    _description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _description_1;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceListDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        public string Description_2
        {
            get { return _description_2; }
            set
            {
                if (_description_2 != value)
                {
                    _description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _description_2;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceListDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        public string Description_3
        {
            get { return _description_3; }
            set
            {
                if (_description_3 != value)
                {
                    _description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _description_3;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPriceListDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        public string Description_4
        {
            get { return _description_4; }
            set
            {
                if (_description_4 != value)
                {
                    _description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private string _description_4;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorPriceListNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorPriceListNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string Number
        {
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _number;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? PriceListDefinitionId
        {
            get { return _priceListDefinitionId; }
            set
            {
                if (_priceListDefinitionId != value)
                {
                    ChangeTracker.RecordOriginalValue("PriceListDefinitionId", _priceListDefinitionId);
                    if (!IsDeserializing)
                    {
                        if (PriceListDefinition != null && PriceListDefinition.Id != value)
                        {
                            PriceListDefinition = null;
                        }
                    }
                    _priceListDefinitionId = value;
                    OnPropertyChanged("PriceListDefinitionId");
                }
            }
        }
        private Guid? _priceListDefinitionId;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid InventorySetupId
        {
            get { return _inventorySetupId; }
            set
            {
                if (_inventorySetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("InventorySetupId", _inventorySetupId);
                    if (!IsDeserializing)
                    {
                        if (InventorySetup != null && InventorySetup.Id != value)
                        {
                            InventorySetup = null;
                        }
                    }
                    _inventorySetupId = value;
                    OnPropertyChanged("InventorySetupId");
                }
            }
        }
        private Guid _inventorySetupId;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        private bool _isActive;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? TaxGroupId
        {
            get { return _taxGroupId; }
            set
            {
                if (_taxGroupId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxGroupId", _taxGroupId);
                    if (!IsDeserializing)
                    {
                        if (TaxGroup != null && TaxGroup.Id != value)
                        {
                            TaxGroup = null;
                        }
                    }
                    _taxGroupId = value;
                    OnPropertyChanged("TaxGroupId");
                }
            }
        }
        private Guid? _taxGroupId;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int NumberId
        {
            get { return _numberId; }
            set
            {
                if (_numberId != value)
                {
                    _numberId = value;
                    OnPropertyChanged("NumberId");
                }
            }
        }
        private int _numberId;
    
        #endregion
        #region Navigation Properties
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public PriceListDefinition PriceListDefinition
        {
            get { return _priceListDefinition; }
            set
            {
                if (!ReferenceEquals(_priceListDefinition, value))
                {
                    var previousValue = _priceListDefinition;
                    _priceListDefinition = value;
                    FixupPriceListDefinition(previousValue);
                    OnNavigationPropertyChanged("PriceListDefinition");
                }
            }
        }
        private PriceListDefinition _priceListDefinition;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public InventorySetup InventorySetup
        {
            get { return _inventorySetup; }
            set
            {
                if (!ReferenceEquals(_inventorySetup, value))
                {
                    var previousValue = _inventorySetup;
                    _inventorySetup = value;
                    FixupInventorySetup(previousValue);
                    OnNavigationPropertyChanged("InventorySetup");
                }
            }
        }
        private InventorySetup _inventorySetup;
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public TaxGroup TaxGroup
        {
            get { return _taxGroup; }
            set
            {
                if (!ReferenceEquals(_taxGroup, value))
                {
                    var previousValue = _taxGroup;
                    _taxGroup = value;
                    FixupTaxGroup(previousValue);
                    OnNavigationPropertyChanged("TaxGroup");
                }
            }
        }
        private TaxGroup _taxGroup;
    
        #endregion
        #region ITranslatable Properties
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get
            {
                if (_Description == null)
                {
                    _Description = new Translatable<PriceList>(this, "Description", c => c.Description_0, c => c.Description_1, c => c.Description_2, c => c.Description_3, c => c.Description_4);
                }
                return _Description;
            }
        }
        private Translatable _Description;
    
        #endregion
        #region ChangeTracking
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        private event PropertyChangedEventHandler _propertyChanged;
        
        [DataMember(EmitDefaultValue = false)]    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        private ObjectChangeTracker _changeTracker;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Serialization Methods
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion
        #region Association Fixup
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            PriceListDefinition = null;
            InventorySetup = null;
            TaxGroup = null;
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPriceListDefinition(PriceListDefinition previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (PriceListDefinition != null)
            {
                PriceListDefinitionId = PriceListDefinition.Id;
            }
            else if (!skipKeys)
            {
                PriceListDefinitionId = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PriceListDefinition") && ChangeTracker.OriginalValues["PriceListDefinition"] == PriceListDefinition)
                {
                    ChangeTracker.OriginalValues.Remove("PriceListDefinition");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PriceListDefinition", previousValue);
                }
                if (PriceListDefinition != null && !PriceListDefinition.ChangeTracker.ChangeTrackingEnabled)
                {
                    PriceListDefinition.StartTracking();
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupInventorySetup(InventorySetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.PriceLists.Contains(this))
            {
                previousValue.PriceLists.Remove(this);
            }
    
            if (InventorySetup != null)
            {
                if (!InventorySetup.PriceLists.Contains(this))
                {
                    InventorySetup.PriceLists.Add(this);
                }
                InventorySetupId = InventorySetup.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("InventorySetup") && ChangeTracker.OriginalValues["InventorySetup"] == InventorySetup)
                {
                    ChangeTracker.OriginalValues.Remove("InventorySetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("InventorySetup", previousValue);
                }
                if (InventorySetup != null && !InventorySetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    InventorySetup.StartTracking();
                }
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTaxGroup(TaxGroup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (TaxGroup != null)
            {
                TaxGroupId = TaxGroup.Id;
            }
            else if (!skipKeys)
            {
                TaxGroupId = null;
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
        #region Validation Methods
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion
    
        #region ISearchable implementation
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return "Select PriceList.Id, PriceList.Description_0, PriceList.Description_1, PriceList.Description_2, PriceList.Description_3, PriceList.Description_4 From PriceList PriceList "; }
        }
        #endregion
    }
}
