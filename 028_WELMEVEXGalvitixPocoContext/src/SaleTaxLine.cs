using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using IgnoreNullsAttribute = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNullsAttribute;
using WELMEVEX.Galvitix.PocoContext.Properties;

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;



namespace WELMEVEX.Galvitix.PocoContext
{
    [WELMEVEX.Core.Poco.MultiLanguageAttribute("Abbreviation")]
    [WELMEVEX.Core.Poco.MultiLanguageAttribute("ShortAbbreviation")]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Sale))]
    public class SaleTaxLine : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        #region Primitive Properties
    
        private WELMEVEX.Core.Poco.PocoMetadata __metadata;
        [DataMember(EmitDefaultValue = false)] 
        private Dictionary<string, Object> extendedColumns;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public SaleTaxLine()
        {
            _Id = System.Guid.NewGuid();
            MethodInfo _MI = GetType().GetMethod("OnCreated", BindingFlags.Instance | BindingFlags.Public);
            if (_MI != null)
                _MI.Invoke(this, null);
        }

    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
    
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get { return __metadata; }
            set
            {
                __metadata = value;
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, Object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                    extendedColumns = new Dictionary<string, Object>();

                return extendedColumns;
            }
    
        }
    
        private Guid _Id;
        [DataMember(EmitDefaultValue = false)] 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return _Id; }
    
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("Id");
                    }
    
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        private long _TimeStamp;
        [DataMember(EmitDefaultValue = false)] 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _TimeStamp; }
    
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
    
        private Guid _SaleId;
        [DataMember(EmitDefaultValue = false)] 
        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid SaleId
        {
            get { return _SaleId; }
    
            set
            {
                if (_SaleId != value)
                {
                    ChangeTracker.RecordOriginalValue("SaleId", _SaleId);
                    if (!IsDeserializing)
                    {
                        if (Sale != null)
                        {
                            if (Sale.Id != value)
                            {
                                Sale = null;
                            }
                        }
                    }
    
                    _SaleId = value;
                    OnPropertyChanged("SaleId");
                }
            }
        }
    
        private short _Sequence;
        [DataMember(EmitDefaultValue = false)] 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public short Sequence
        {
            get { return _Sequence; }
    
            set
            {
                if (_Sequence != value)
                {
                    _Sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
    
        private string _Number;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineNumberLength__")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Number
        {
            get { return _Number; }
    
            set
            {
                if (_Number != value)
                {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
    
        private Nullable<Guid> _TaxId;
        [DataMember(EmitDefaultValue = false)] 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Nullable<Guid> TaxId
        {
            get { return _TaxId; }
    
            set
            {
                if (_TaxId != value)
                {
                    _TaxId = value;
                    OnPropertyChanged("TaxId");
                }
            }
        }
    
        private string _TaxationNumber;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineTaxationNumberLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string TaxationNumber
        {
            get { return _TaxationNumber; }
    
            set
            {
                if (_TaxationNumber != value)
                {
                    _TaxationNumber = value;
                    OnPropertyChanged("TaxationNumber");
                }
            }
        }
    
        private string _TaxExemptionNumber;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineTaxExemptionNumberLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string TaxExemptionNumber
        {
            get { return _TaxExemptionNumber; }
    
            set
            {
                if (_TaxExemptionNumber != value)
                {
                    _TaxExemptionNumber = value;
                    OnPropertyChanged("TaxExemptionNumber");
                }
            }
        }
    
        private string _Abbreviation_0;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineAbbreviationLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Abbreviation_0
        {
            get { return _Abbreviation_0; }
    
            set
            {
                if (_Abbreviation_0 != value)
                {
                    _Abbreviation_0 = value;
                    OnPropertyChanged("Abbreviation_0");
                }
            }
        }
    
        private string _Abbreviation_1;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineAbbreviationLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Abbreviation_1
        {
            get { return _Abbreviation_1; }
    
            set
            {
                if (_Abbreviation_1 != value)
                {
                    _Abbreviation_1 = value;
                    OnPropertyChanged("Abbreviation_1");
                }
            }
        }
    
        private string _Abbreviation_2;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineAbbreviationLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Abbreviation_2
        {
            get { return _Abbreviation_2; }
    
            set
            {
                if (_Abbreviation_2 != value)
                {
                    _Abbreviation_2 = value;
                    OnPropertyChanged("Abbreviation_2");
                }
            }
        }
    
        private string _Abbreviation_3;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineAbbreviationLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Abbreviation_3
        {
            get { return _Abbreviation_3; }
    
            set
            {
                if (_Abbreviation_3 != value)
                {
                    _Abbreviation_3 = value;
                    OnPropertyChanged("Abbreviation_3");
                }
            }
        }
    
        private string _Abbreviation_4;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineAbbreviationLength__")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Abbreviation_4
        {
            get { return _Abbreviation_4; }
    
            set
            {
                if (_Abbreviation_4 != value)
                {
                    _Abbreviation_4 = value;
                    OnPropertyChanged("Abbreviation_4");
                }
            }
        }
    
        private Decimal _Amount;
        [DataMember(EmitDefaultValue = false)] 
        [RangeValidator(typeof(Decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineAmountOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Decimal Amount
        {
            get { return _Amount; }
    
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }
    
        private Decimal _BaseCurrencyAmount;
        [DataMember(EmitDefaultValue = false)] 
        [RangeValidator(typeof(Decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineBaseCurrencyAmountOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Decimal BaseCurrencyAmount
        {
            get { return _BaseCurrencyAmount; }
    
            set
            {
                if (_BaseCurrencyAmount != value)
                {
                    _BaseCurrencyAmount = value;
                    OnPropertyChanged("BaseCurrencyAmount");
                }
            }
        }
    
        private string _ShortAbbreviation_0;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 1, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineShortAbbreviationLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ShortAbbreviation_0
        {
            get { return _ShortAbbreviation_0; }
    
            set
            {
                if (_ShortAbbreviation_0 != value)
                {
                    _ShortAbbreviation_0 = value;
                    OnPropertyChanged("ShortAbbreviation_0");
                }
            }
        }
    
        private string _ShortAbbreviation_1;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 1, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineShortAbbreviationLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ShortAbbreviation_1
        {
            get { return _ShortAbbreviation_1; }
    
            set
            {
                if (_ShortAbbreviation_1 != value)
                {
                    _ShortAbbreviation_1 = value;
                    OnPropertyChanged("ShortAbbreviation_1");
                }
            }
        }
    
        private string _ShortAbbreviation_2;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 1, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineShortAbbreviationLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ShortAbbreviation_2
        {
            get { return _ShortAbbreviation_2; }
    
            set
            {
                if (_ShortAbbreviation_2 != value)
                {
                    _ShortAbbreviation_2 = value;
                    OnPropertyChanged("ShortAbbreviation_2");
                }
            }
        }
    
        private string _ShortAbbreviation_3;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 1, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineShortAbbreviationLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ShortAbbreviation_3
        {
            get { return _ShortAbbreviation_3; }
    
            set
            {
                if (_ShortAbbreviation_3 != value)
                {
                    _ShortAbbreviation_3 = value;
                    OnPropertyChanged("ShortAbbreviation_3");
                }
            }
        }
    
        private string _ShortAbbreviation_4;
        [DataMember(EmitDefaultValue = false)] 
        [StringLengthValidator(0, 1, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSaleTaxLineShortAbbreviationLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string ShortAbbreviation_4
        {
            get { return _ShortAbbreviation_4; }
    
            set
            {
                if (_ShortAbbreviation_4 != value)
                {
                    _ShortAbbreviation_4 = value;
                    OnPropertyChanged("ShortAbbreviation_4");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
        
        private Sale _Sale;
        [DataMember(EmitDefaultValue = false)] 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Sale Sale 
        {
            get 
            { 
                return _Sale; 
            }
            set
            {
                if (!ReferenceEquals(_Sale, value))
                {
                    var previousValue = _Sale;
                    _Sale = value;
                    FixupSale(previousValue);
                    OnNavigationPropertyChanged("Sale");
                }
            }
        }
    
        #endregion  
        #region Translatable properties
        
        private Translatable _Abbreviation;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Abbreviation
        {
    		get { return this._Abbreviation ?? (this._Abbreviation = new Translatable<SaleTaxLine>(this, "Abbreviation", new Func<SaleTaxLine, string>[]
                { current => current.Abbreviation_0, current => current.Abbreviation_1, current => current.Abbreviation_2, current => current.Abbreviation_3, current => current.Abbreviation_4 })); }
        }
        
        
        private Translatable _ShortAbbreviation;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable ShortAbbreviation
        {
    		get { return this._ShortAbbreviation ?? (this._ShortAbbreviation = new Translatable<SaleTaxLine>(this, "ShortAbbreviation", new Func<SaleTaxLine, string>[]
                { current => current.ShortAbbreviation_0, current => current.ShortAbbreviation_1, current => current.ShortAbbreviation_2, current => current.ShortAbbreviation_3, current => current.ShortAbbreviation_4 })); }
        }
        
                
        #endregion
              
        #region ChangeTracking
        
        #region INotifyPropertyChanged Members
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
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
        #endregion
        
        #region IObjectWithChangeTracker Members
        
        private ObjectChangeTracker _changeTracker;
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
        
        #region IPocoExtension Members   
        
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
    		this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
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
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Sale = null;
        }

        
        #endregion
    
        #region Association Fixup
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSale(Sale previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.SaleTaxLines.Contains(this))
            {
                previousValue.SaleTaxLines.Remove(this);
            }
            if (Sale != null)
            {
                if (!Sale.SaleTaxLines.Contains(this))
                {
                    Sale.SaleTaxLines.Add(this);
                }
                if (SaleId != Sale.Id) 
                {
                    SaleId = Sale.Id;
                }
            }            
            if (ChangeTracker.ChangeTrackingEnabled) 
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Sale")
                    && ChangeTracker.OriginalValues["Sale"] == Sale)
                {
                    ChangeTracker.OriginalValues.Remove("Sale");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sale", previousValue);
                }
                if (Sale != null && !Sale.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sale.StartTracking();
                }
            }
        }
        #endregion    

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate() {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }
        
        
    
        #endregion

        #region ISearchable
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery { get { return "<Query Kind='Statement'><sale-for-sales xmlns =\"http://schemas.microsoft.com/linqtosql/dbml/2007\" Method=\"IDStatementSearch\"><id>{0}</id></sale-for-sales></Query>"; } }
    
        #endregion

    }

}
