namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.CodeDom.Compiler;
    [ExcludeFromCodeCoverage]
    [DataContract(IsReference=true)]
    [KnownType(typeof(PurchaseTaxLine))]
    [KnownType(typeof(PurchaseLine))]
    public class PurchaseAmountTaxLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

	  private PocoMetadata _metadata;

	    [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private System.Guid _id;
        private System.Int64 _timeStamp;
        private System.Decimal _amount;
        private System.Boolean _taxIsTaxable;
        private System.String _taxCalculationMethod;
        private System.Double _taxRate;
        private System.Double _taxCreditRate;
        private System.Decimal _taxCalculationAmount;
        private System.Decimal _taxMinimumAmount;
        private System.Decimal _taxMaximumAmount;
        private System.Guid _purchaseLineId;
        private System.Guid _purchaseTaxLineId;
        private PurchaseLine _purchaseLine;
        private PurchaseTaxLine _purchaseTaxLine;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PurchaseAmountTaxLine()
	    {
            _id = Guid.NewGuid();
	        var methodInfo = GetType()
                .GetMethod("InitializePartial", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
	        if (methodInfo != null)
	        {
	            var result = methodInfo.Invoke(this, null);
	        }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State;}
        }

	    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order=99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                          if (ChangeTracker.State != ObjectState.Added)
                          {
                              throw new InvalidOperationException("The read-only Primary Key Id cannot be modified");
                          }
                     }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Int64 TimeStamp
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(decimal), "-999999999999.99999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.99999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Decimal Amount
        {
            get { return _amount; }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Boolean TaxIsTaxable
        {
            get { return _taxIsTaxable; }
            set
            {
                if (_taxIsTaxable != value)
                {
                    _taxIsTaxable = value;
                    OnPropertyChanged("TaxIsTaxable");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineTaxCalculationMethodLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineTaxCalculationMethodLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public String TaxCalculationMethod
        {
            get { return _taxCalculationMethod; }
            set
            {
                if (_taxCalculationMethod != value)
                {
                    _taxCalculationMethod = value;
                    OnPropertyChanged("TaxCalculationMethod");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(double), "-99999.99999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "99999.99999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineTaxRateOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Double TaxRate
        {
            get { return _taxRate; }
            set
            {
                if (_taxRate != value)
                {
                    _taxRate = value;
                    OnPropertyChanged("TaxRate");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(double), "-99999.99999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "99999.99999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineTaxCreditRateOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Double TaxCreditRate
        {
            get { return _taxCreditRate; }
            set
            {
                if (_taxCreditRate != value)
                {
                    _taxCreditRate = value;
                    OnPropertyChanged("TaxCreditRate");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(decimal), "-999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineTaxCalculationAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Decimal TaxCalculationAmount
        {
            get { return _taxCalculationAmount; }
            set
            {
                if (_taxCalculationAmount != value)
                {
                    _taxCalculationAmount = value;
                    OnPropertyChanged("TaxCalculationAmount");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(decimal), "0.000", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineTaxMinimumAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Decimal TaxMinimumAmount
        {
            get { return _taxMinimumAmount; }
            set
            {
                if (_taxMinimumAmount != value)
                {
                    _taxMinimumAmount = value;
                    OnPropertyChanged("TaxMinimumAmount");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(decimal), "0.000", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorPurchaseAmountTaxLineTaxMaximumAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Decimal TaxMaximumAmount
        {
            get { return _taxMaximumAmount; }
            set
            {
                if (_taxMaximumAmount != value)
                {
                    _taxMaximumAmount = value;
                    OnPropertyChanged("TaxMaximumAmount");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid PurchaseLineId
        {
            get { return _purchaseLineId; }
            set
            {
                if (_purchaseLineId != value)
                {
                    ChangeTracker.RecordOriginalValue("PurchaseLineId", _purchaseLineId);
                    if (!IsDeserializing)
                    {
                        if (PurchaseLine != null)
                        {
                            if (PurchaseLine.Id != value)
                            {
                                PurchaseLine = null;
                            }
                        }
                    }
                    _purchaseLineId = value;
                    OnPropertyChanged("PurchaseLineId");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid PurchaseTaxLineId
        {
            get { return _purchaseTaxLineId; }
            set
            {
                if (_purchaseTaxLineId != value)
                {
                    ChangeTracker.RecordOriginalValue("PurchaseTaxLineId", _purchaseTaxLineId);
                    if (!IsDeserializing)
                    {
                        if (PurchaseTaxLine != null)
                        {
                            if (PurchaseTaxLine.Id != value)
                            {
                                PurchaseTaxLine = null;
                            }
                        }
                    }
                    _purchaseTaxLineId = value;
                    OnPropertyChanged("PurchaseTaxLineId");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public PurchaseLine PurchaseLine
        {
            get { return _purchaseLine; }
            set
            {
                if (_purchaseLine != value)
                {
                    var oldValue = _purchaseLine;
                    _purchaseLine = value;
                    FixupPurchaseLine(oldValue);
                    OnNavigationPropertyChanged("PurchaseLine");
                }
            }

        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public PurchaseTaxLine PurchaseTaxLine
        {
            get { return _purchaseTaxLine; }
            set
            {
                if (_purchaseTaxLine != value)
                {
                    var oldValue = _purchaseTaxLine;
                    _purchaseTaxLine = value;
                    FixupPurchaseTaxLine(oldValue);
                    OnNavigationPropertyChanged("PurchaseTaxLine");
                }
            }

        }


	
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
          event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        
        private ObjectChangeTracker _changeTracker;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
          {
              if (e.NewState == ObjectState.Deleted)
              {
                  ClearNavigationProperties();
              }
          }

        private bool _isDeserializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        private bool _isSerializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }



        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            PurchaseLine = null;
            PurchaseTaxLine = null;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPurchaseLine(PurchaseLine previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

	        if (previousValue != null && previousValue.PurchaseAmountTaxLines.Contains(this))
	        {
		        previousValue.PurchaseAmountTaxLines.Remove(this);
			}

            if (PurchaseLine != null)
            {
                if (!PurchaseLine.PurchaseAmountTaxLines.Contains(this))
                {
                    PurchaseLine.PurchaseAmountTaxLines.Add(this);
                }
                PurchaseLineId = PurchaseLine.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PurchaseLine") && ChangeTracker.OriginalValues["PurchaseLine"] == PurchaseLine)
                {
                    ChangeTracker.OriginalValues.Remove("PurchaseLine");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PurchaseLine", previousValue);
                }
                if (PurchaseLine != null && !PurchaseLine.ChangeTracker.ChangeTrackingEnabled)
                {
        	         PurchaseLine.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPurchaseTaxLine(PurchaseTaxLine previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (PurchaseTaxLine != null)
            {
                PurchaseTaxLineId = PurchaseTaxLine.Id;
            }
            else
            {
                PurchaseTaxLineId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PurchaseTaxLine") && ChangeTracker.OriginalValues["PurchaseTaxLine"] == PurchaseTaxLine)
                {
                    ChangeTracker.OriginalValues.Remove("PurchaseTaxLine");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PurchaseTaxLine", previousValue);
                }
                if (PurchaseTaxLine != null && !PurchaseTaxLine.ChangeTracker.ChangeTrackingEnabled)
                {
        	         PurchaseTaxLine.StartTracking();
                }
            }
        }

	    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
                {
                    return this.Validate<PurchaseAmountTaxLine>(null, this.GetAllRulesets());
                }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "PurchaseLine/Document";
            }
}
    }
}
