using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// POCO class for a sale amount tax line.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(SaleLine))]
    [KnownType(typeof(SaleTaxLine))]
    public class SaleAmountTaxLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

        /// <summary>
        /// Default constructor for SaleAmountTaxLine class.
        /// Assigns a new Id and invokes a public Initialize method when one exists.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SaleAmountTaxLine()
        {
		this.id = System.Guid.NewGuid();
        System.Reflection.MethodInfo initializeMethod = this.GetType().GetMethod("Initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
		if (initializeMethod != null) 
        {
			object result = initializeMethod.Invoke(this, null);
		}
        }
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public ObjectState State
	{
		get { return this.ChangeTracker.State; }
	}
	private PocoMetadata metadata;
	/// <summary>
	/// Table columns metadata used by the BusinessRuleManager.
	/// </summary>
	[DataMember(EmitDefaultValue=false, Order=99)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public PocoMetadata Metadata
	{
		get { return this.metadata; }
		set { this.metadata = value; }
	}

	[DataMember(EmitDefaultValue = false)]
	private Dictionary<string, object> extendedColumns;

	/// <summary>
	/// Collection of extended column properties.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

	private System.Guid id;
	/// <summary>
	/// Get the Id value.
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public System.Guid Id
	{
		get { return this.id; }
		set
		{
			if (this.id != value)
			{
				if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
				{
					throw new InvalidOperationException();
				}
				this.id = value;
				this.OnPropertyChanged("Id");
			}
		}
	}

	private long timeStamp;
    /// <summary>
    /// Row version.  Used for concurrency.
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public long TimeStamp
	{
		get { return this.timeStamp; }
		set
		{
			if (this.timeStamp != value)
			{
				this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
				this.timeStamp = value;
				this.OnPropertyChanged("TimeStamp");
			}
		}
	}
	private decimal amount;
    /// <summary>
    /// Tax amount calculated  by RevTax in transaction currency
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[RangeValidator(typeof(decimal), "-999999999999.99999", RangeBoundaryType.Inclusive, "999999999999.99999", RangeBoundaryType.Inclusive,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleTaxLineAmountOutOfRange", Tag = "")]
	public decimal Amount
	{
		get { return this.amount; }
		set
		{
			if (this.amount != value)
			{
				this.amount = value;
				this.OnPropertyChanged("Amount");
			}
		}
	}
	private decimal baseCurrencyAmount;
    /// <summary>
    /// Tax amount calculated  by RevTax in base currency
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[RangeValidator(typeof(decimal), "-999999999999.99999", RangeBoundaryType.Inclusive, "999999999999.99999", RangeBoundaryType.Inclusive,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleTaxLineBaseCurrencyAmountOutOfRange", Tag = "")]
	public decimal BaseCurrencyAmount
	{
		get { return this.baseCurrencyAmount; }
		set
		{
			if (this.baseCurrencyAmount != value)
			{
				this.baseCurrencyAmount = value;
				this.OnPropertyChanged("BaseCurrencyAmount");
			}
		}
	}
	private System.Guid saleLineId;
    /// <summary>
    /// SaleLine.ID
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[GuidValidator(Ruleset = "Graph")]
	public System.Guid SaleLineId
	{
		get { return this.saleLineId; }
		set
		{
			if (this.saleLineId != value)
			{
				this.ChangeTracker.RecordOriginalValue("SaleLineId", this.saleLineId);
				if (!this.IsDeserializing)
				{
					if (this.SaleLine != null)
					{
						if (this.SaleLine.Id != value)
						{
							this.SaleLine = null;
						}
					}
				}
				this.saleLineId = value;
				this.OnPropertyChanged("SaleLineId");
			}
		}
	}
	private System.Guid saleTaxLineId;
    /// <summary>
    /// SaleTaxLine.ID
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[GuidValidator(Ruleset = "Graph")]
	public System.Guid SaleTaxLineId
	{
		get { return this.saleTaxLineId; }
		set
		{
			if (this.saleTaxLineId != value)
			{
				this.ChangeTracker.RecordOriginalValue("SaleTaxLineId", this.saleTaxLineId);
				if (!this.IsDeserializing)
				{
					if (this.SaleTaxLine != null)
					{
						if (this.SaleTaxLine.Id != value)
						{
							this.SaleTaxLine = null;
						}
					}
				}
				this.saleTaxLineId = value;
				this.OnPropertyChanged("SaleTaxLineId");
			}
		}
	}
	private decimal taxCalculationAmount;
    /// <summary>
    /// Tax calculation amount.
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleAmountTaxLineTaxCalculationAmountOutOfRange", Tag = "")]
	public decimal TaxCalculationAmount
	{
		get { return this.taxCalculationAmount; }
		set
		{
			if (this.taxCalculationAmount != value)
			{
				this.taxCalculationAmount = value;
				this.OnPropertyChanged("TaxCalculationAmount");
			}
		}
	}
	private string taxCalculationMethod;
    /// <summary>
    /// Tax calculation method
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[StringLengthValidator(1, 64,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleAmountTaxLineTaxCalculationMethodLength_")]
	[NotNullValidator(
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleAmountTaxLineTaxCalculationMethodLength_")]
	public string TaxCalculationMethod
	{
		get { return this.taxCalculationMethod; }
		set
		{
			if (this.taxCalculationMethod != value)
			{
				this.taxCalculationMethod = value;
				this.OnPropertyChanged("TaxCalculationMethod");
			}
		}
	}
	private decimal taxCreditRate;
    /// <summary>
    /// The percentage tax credit recoverable for a region.
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[RangeValidator(typeof(decimal), "-99999.99999", RangeBoundaryType.Inclusive, "99999.99999", RangeBoundaryType.Inclusive,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleAmountTaxLineTaxCreditRateOutOfRange", Tag = "")]
	public decimal TaxCreditRate
	{
		get { return this.taxCreditRate; }
		set
		{
			if (this.taxCreditRate != value)
			{
				this.taxCreditRate = value;
				this.OnPropertyChanged("TaxCreditRate");
			}
		}
	}
	private bool taxIsTaxable;
    /// <summary>
    /// Based on TPS/TVQ/TVA per province
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public bool TaxIsTaxable
	{
		get { return this.taxIsTaxable; }
		set
		{
			if (this.taxIsTaxable != value)
			{
				this.taxIsTaxable = value;
				this.OnPropertyChanged("TaxIsTaxable");
			}
		}
	}
	private decimal taxRate;
    /// <summary>
    /// Tax rate
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[RangeValidator(typeof(decimal), "-99999.99999", RangeBoundaryType.Inclusive, "99999.99999", RangeBoundaryType.Inclusive,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleAmountTaxLineTaxRateOutOfRange", Tag = "")]
	public decimal TaxRate
	{
		get { return this.taxRate; }
		set
		{
			if (this.taxRate != value)
			{
				this.taxRate = value;
				this.OnPropertyChanged("TaxRate");
			}
		}
	}
	private decimal taxMinimumAmount;
    /// <summary>
    /// The taxable base for a document line should not be lower than the minimum amount.
    /// The minimum amount is used when the taxable base is lower than the minimum amount and the else clause is used.
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleAmountTaxLineTaxMinimumAmountOutOfRange", Tag = "")]
	public decimal TaxMinimumAmount
	{
		get { return this.taxMinimumAmount; }
		set
		{
			if (this.taxMinimumAmount != value)
			{
				this.taxMinimumAmount = value;
				this.OnPropertyChanged("TaxMinimumAmount");
			}
		}
	}
	private decimal taxMaximumAmount;
    /// <summary>
    /// The maximum amount on which taxes should be calculated.
    ///  If the calculation on a document line is higher than the maximum, the maximum is used to calculate the taxes.
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive,
		MessageTemplateResourceType = typeof(Properties.Resources),
		MessageTemplateResourceName = "ErrorSaleAmountTaxLineTaxMaximumAmountOutOfRange", Tag = "")]
	public decimal TaxMaximumAmount
	{
		get { return this.taxMaximumAmount; }
		set
		{
			if (this.taxMaximumAmount != value)
			{
				this.taxMaximumAmount = value;
				this.OnPropertyChanged("TaxMaximumAmount");
			}
		}
	}
	private SaleLine saleLine;
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public SaleLine SaleLine
	{
		get { return this.saleLine; }
		set
		{
			if ((object)this.saleLine != (object)value)
			{
				var previousValue = this.saleLine;
				this.saleLine = value;
				this.FixupSaleLine(previousValue);
				this.OnNavigationPropertyChanged("SaleLine");
			}
		}
	}
	private SaleTaxLine saleTaxLine;
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public SaleTaxLine SaleTaxLine
	{
		get { return this.saleTaxLine; }
		set
		{
			if ((object)this.saleTaxLine != (object)value)
			{
				var previousValue = this.saleTaxLine;
				this.saleTaxLine = value;
				this.FixupSaleTaxLine(previousValue);
				this.OnNavigationPropertyChanged("SaleTaxLine");
			}
		}
	}
    #region Change Tracking
    /// <summary>
    /// Method called when an instance of SaleAmountTaxLine is changing.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnPropertyChanged(string propertyName)
    {
		if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
        {
			this.ChangeTracker.State = ObjectState.Modified;
        }
        if (this._PropertyChanged != null)
        {
            this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Method called when a navigation property of SaleAmountTaxLine is changing.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnNavigationPropertyChanged(string propertyName)
    {
        if (this._PropertyChanged != null)
        {
            this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { this._PropertyChanged += value; }
        remove { this._PropertyChanged -= value; }
    }

    private event PropertyChangedEventHandler _PropertyChanged;
	private ObjectChangeTracker changeTracker;
    /// <summary>
    /// Get/Set the ChangeTracker service object.
    /// </summary>
	[DataMember(EmitDefaultValue = false)]
	[ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public ObjectChangeTracker ChangeTracker
    {
        get 
		{ 
			if (this.changeTracker == null) 
			{ 
				this.changeTracker = new ObjectChangeTracker(); 
				this.changeTracker.ObjectStateChanging += this.ChangeTracker_ObjectStateChanging;
			} 
			return this.changeTracker; 
		}
        set 
		{ 
			if (this.changeTracker != null)
			{
				this.changeTracker.ObjectStateChanging -= this.ChangeTracker_ObjectStateChanging;
			}
			this.changeTracker = value; 
			if (this.changeTracker != null)
			{
				this.changeTracker.ObjectStateChanging += this.ChangeTracker_ObjectStateChanging;
			}
		}
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void ChangeTracker_ObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if(e.NewState == ObjectState.Deleted)
        {
            this.ClearNavigationProperties();
        }
    }

    private bool isDeserializing;
    /// <summary>
    /// Indicates if the POCO is in the process of being deserialized.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsDeserializing
    {
        get { return this.isDeserializing; }
        private set { this.isDeserializing = value; }
    }

    /// <summary>
    /// This method is called before the object is de-serialized.
    /// </summary>
    /// <param name="context">Serialization context.</param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
       this.IsDeserializing = true;
    }
 
    /// <summary>
    /// This method is called after the object is done being de-serialized.
    /// </summary>
    /// <param name="context">Serialization context.</param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        this.IsDeserializing = false;
        this.ChangeTracker.ChangeTrackingEnabled = true;
    }
 
    private bool isSerializing;
    /// <summary>
    /// Indicates if the POCO is in the process of being serialized.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsSerializing
    {
        get { return this.isSerializing; }
        private set { this.isSerializing = value; }
    }
    /// <summary>
    /// This method is called before the object is serialized.
    /// </summary>
    /// <param name="context">Serialization context.</param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [OnSerializing]
    public void OnSerializingMethod(StreamingContext context)
    {
        this.IsSerializing = true;
    }
 
    /// <summary>
    /// This method is called after the object is done being serialized.
    /// </summary>
    /// <param name="context">Serialization context.</param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [OnSerialized]
    public void OnSerializedMethod(StreamingContext context)
    {
        this.IsSerializing = false;
    }

    /// <summary>
    /// This method clears the navigation properties of the current object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void ClearNavigationProperties()
    {
        this.SaleLine = null;
        this.SaleTaxLine = null;
    }
    /// <summary>
    /// Utility method used to keep the foreign key, the inverse collection and the
    /// original values in sync after the SaleLine navigation property changed.
    /// </summary>
    /// <param name="previousValue">Previous value for the navigation property.</param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupSaleLine(SaleLine previousValue)
    {
        if (this.IsDeserializing)
        {
            return;
        }
        if (previousValue != null)
        {
			if(previousValue.SaleAmountTaxLines.Contains(this))
            {
                previousValue.SaleAmountTaxLines.Remove(this);
            }
        }
        if (this.SaleLine != null)
        {
			if (!this.SaleLine.SaleAmountTaxLines.Contains(this))
            {
				this.SaleLine.SaleAmountTaxLines.Add(this);
            }
			this.SaleLineId = this.SaleLine.Id;
        }
        if (this.ChangeTracker.ChangeTrackingEnabled)
        {
            if (this.ChangeTracker.OriginalValues.ContainsKey("SaleLine") 
				&& (this.ChangeTracker.OriginalValues["SaleLine"] == this.SaleLine))
            {
                this.ChangeTracker.OriginalValues.Remove("SaleLine");
            }
            else
            {
                this.ChangeTracker.RecordOriginalValue("SaleLine", previousValue);
            }
            if (this.SaleLine != null && !this.SaleLine.ChangeTracker.ChangeTrackingEnabled)
            {
                this.SaleLine.StartTracking();
            }
        }
    }
    /// <summary>
    /// Utility method used to keep the foreign key and the original values in sync
    /// after the SaleTaxLine navigation property changed.
    /// </summary>
    /// <param name="previousValue">Previous value for the navigation property.</param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupSaleTaxLine(SaleTaxLine previousValue)
    {
        if (this.IsDeserializing)
        {
            return;
        }
        if (this.SaleTaxLine != null)
        {
            this.SaleTaxLineId = this.SaleTaxLine.Id;
        }
        else
        {
            this.SaleTaxLineId = System.Guid.Empty;
        }
        if (this.ChangeTracker.ChangeTrackingEnabled)
        {
            if (this.ChangeTracker.OriginalValues.ContainsKey("SaleTaxLine") 
				&& (this.ChangeTracker.OriginalValues["SaleTaxLine"] == this.SaleTaxLine))
            {
                this.ChangeTracker.OriginalValues.Remove("SaleTaxLine");
            }
            else
            {
                this.ChangeTracker.RecordOriginalValue("SaleTaxLine", previousValue);
            }
            if (this.SaleTaxLine != null && !this.SaleTaxLine.ChangeTracker.ChangeTrackingEnabled)
            {
                this.SaleTaxLine.StartTracking();
            }
        }
    }
    #endregion
    #region Poco method spawns		
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public ValidationResults Validate() => this.Validate<SaleAmountTaxLine>(
			(Type[])null,
        	this.GetAllRulesets<SaleAmountTaxLine>());

    #endregion
    #region Search support properties
	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public string SearchQuery => @"AMNT.COLID = :SaleLineId";
    #endregion
    }
}
