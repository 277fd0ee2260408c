using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Core.Validation.Validators;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Linq;
using RangeValidator = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator;
using HasSelfValidationAttribute = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidationAttribute;
using SelfValidationAttribute = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.SelfValidationAttribute;
using StringLengthValidatorAttribute = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true), KnownType(typeof(Tax)), HasSelfValidation]
    [MultiLanguageAttribute("Description")]
    public class TaxRate : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Constructors
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public TaxRate()
        {
            _Id = Guid.NewGuid();
            var customConstructor = GetType().GetMethod("CustomConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (customConstructor != null) 
            {
                 var res = customConstructor.Invoke(this, null);
            }
        }
        
        #endregion

        #region Methods

        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            if (MaximumAmount < MinimumAmount && MaximumAmount != 0)
            {
                validationResults.AddNewResult(Resources.ErrorMaximumAmountGreaterThanMinimumAmount, this, n => n.MinimumAmount);
                validationResults.AddNewResult(Resources.ErrorMaximumAmountGreaterThanMinimumAmount, this, n => n.MaximumAmount);
            }
        }
        #endregion

        #region Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue = false, Order = 99), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata { get; set; }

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
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Dictionary<string, object> extendedColumns;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The ID cannot be updated when changes is tracked");
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Guid _Id;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private long _TimeStamp;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public Guid TaxId
        {
            get { return _TaxId; }
            set
            {
                if (_TaxId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxId", _TaxId);
                    if (!IsDeserializing)
                    {
                        if (Tax != null && Tax.Id != value)
                        {
                            Tax = null;
                        }
                    }
                    _TaxId = value;
                    OnPropertyChanged("TaxId");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Guid _TaxId;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private short _Sequence;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999.99", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorTaxRateRateOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public double Rate
        {
            get { return _Rate; }
            set
            {
                if (_Rate != value)
                {
                    _Rate = value;
                    OnPropertyChanged("Rate");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private double _Rate;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "100.00", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorTaxRateCreditRateOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public double CreditRate
        {
            get { return _CreditRate; }
            set
            {
                if (_CreditRate != value)
                {
                    _CreditRate = value;
                    OnPropertyChanged("CreditRate");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private double _CreditRate;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorTaxRateMinimumAmountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal MinimumAmount
        {
            get { return _MinimumAmount; }
            set
            {
                if (_MinimumAmount != value)
                {
                    _MinimumAmount = value;
                    OnPropertyChanged("MinimumAmount");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private decimal _MinimumAmount;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorTaxRatemaximumAmountOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal MaximumAmount
        {
            get { return _MaximumAmount; }
            set
            {
                if (_MaximumAmount != value)
                {
                    _MaximumAmount = value;
                    OnPropertyChanged("MaximumAmount");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private decimal _MaximumAmount;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxRateDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_0
        {
            get { return _Description_0; }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_0;

        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxRateDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_1
        {
            get { return _Description_1; }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_1;

        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxRateDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_2
        {
            get { return _Description_2; }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_2;

        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxRateDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_3
        {
            get { return _Description_3; }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_3;

        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxRateDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        public string Description_4
        {
            get { return _Description_4; }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_4;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Int32 NumberId
        {
            get { return _NumberId; }
            set
            {
                if (_NumberId != value)
                {
                    _NumberId = value;
                    OnPropertyChanged("NumberId");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Int32 _NumberId;
        
        [DataMember(EmitDefaultValue = false), GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Tax Tax
        {
            get { return _Tax; }
            set
            {
                if (!ReferenceEquals(_Tax, value))
                {
                    var previousValue = _Tax;
                    _Tax = value;
                    FixupTax(previousValue);
                    OnNavigationPropertyChanged("Tax");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Tax _Tax;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (_Description == null)
                {
                    _Description = new Translatable<TaxRate>(this, "Description", x => x.Description_0, x => x.Description_1, x => x.Description_2, x => x.Description_3, x => x.Description_4);
                }
                return _Description;
            }
        }
        private Translatable _Description;
        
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

        [field: NonSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private event PropertyChangedEventHandler _propertyChanged;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [OnSerializing, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized, GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
                    Tax = null;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTax(Tax previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.TaxRates.Contains(this))
            {
                previousValue.TaxRates.Remove(this);
            }

            if (Tax != null)
            {
                if (!Tax.TaxRates.Contains(this))
                {
                    Tax.TaxRates.Add(this);
                }

                TaxId = Tax.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tax") && ChangeTracker.OriginalValues["Tax"] == Tax)
                {
                    ChangeTracker.OriginalValues.Remove("Tax");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tax", previousValue);
                }

                if (Tax != null && !Tax.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tax.StartTracking();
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

        #region ISearchable Members

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        { 
            get
            {
                return Resources.QueryTaxRateSearch;
            }
        }
        #endregion

    }
}
