using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using MultiLanguageAttribute = WELMEVEX.Core.Poco.MultiLanguageAttribute;

namespace WELMEVEX.Galvitix.PocoContext
{
	[MultiLanguage("Abbreviation")]
	[MultiLanguage("ShortAbbreviation")]
	[DataContract(IsReference = true)]
	[KnownType(typeof(Purchase))]
	[KnownType(typeof(TaxCalculation))]
	public class PurchaseTaxLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get => ChangeTracker.State;
		}

		#region Primitive Properties

		[DataMember(Order = 99, EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata
		{
			get => _metadata;
			set => _metadata = value;
		}
		PocoMetadata _metadata;
		
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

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

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid Id
		{
			get => _id;
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private Guid _id;

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public long TimeStamp
		{
			get => _timeStamp;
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

		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid PurchaseId
		{
			get => _purchaseId;
			set
			{
				if (_purchaseId != value)
				{
					ChangeTracker.RecordOriginalValue("PurchaseId", _purchaseId);

                    if (!IsDeserializing)
					{
						if (Purchase != null && Purchase.Id != value) Purchase = null;
					}

                    _purchaseId = value;
					OnPropertyChanged("PurchaseId");
				}
			}
		}
		private Guid _purchaseId;

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public int Sequence
		{
			get => _sequence;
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

		[RangeValidator(
            typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineAmountOutOfRange", Tag = "")]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public decimal Amount
		{
			get => _amount;
			set
			{
				if (_amount != value)
				{
					_amount = value;
					OnPropertyChanged("Amount");
				}
			}
		}
		private decimal _amount;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 255,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineNumberLength__")]
		[NotNullValidator(
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineNumberLength__")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string Number
		{
			get => _number;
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

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineTaxationNumberLength_")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string TaxationNumber
		{
			get => _taxationNumber;
			set
			{
				if (_taxationNumber != value)
				{
					_taxationNumber = value;
					OnPropertyChanged("TaxationNumber");
				}
			}
		}
		private string _taxationNumber;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineAbbreviationLength__")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string Abbreviation_0
		{
			get => _abbreviation_0;
			set
			{
				if (_abbreviation_0 != value)
				{
					_abbreviation_0 = value;
					OnPropertyChanged("Abbreviation_0");
				}
			}
		}
		private string _abbreviation_0;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineAbbreviationLength__")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string Abbreviation_1
		{
			get => _abbreviation_1;
			set
			{
				if (_abbreviation_1 != value)
				{
					_abbreviation_1 = value;
					OnPropertyChanged("Abbreviation_1");
				}
			}
		}
		private string _abbreviation_1;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineAbbreviationLength__")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string Abbreviation_2
		{
			get => _abbreviation_2;
			set
			{
				if (_abbreviation_2 != value)
				{
					_abbreviation_2 = value;
					OnPropertyChanged("Abbreviation_2");
				}
			}
		}
		private string _abbreviation_2;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineAbbreviationLength__")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string Abbreviation_3
		{
			get => _abbreviation_3;
			set
			{
				if (_abbreviation_3 != value)
				{
					_abbreviation_3 = value;
					OnPropertyChanged("Abbreviation_3");
				}
			}
		}
		private string _abbreviation_3;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255,
			MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineAbbreviationLength__")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string Abbreviation_4
		{
			get => _abbreviation_4;
			set
			{
				if (_abbreviation_4 != value)
				{
					_abbreviation_4 = value;
					OnPropertyChanged("Abbreviation_4");
				}
			}
		}
		private string _abbreviation_4;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineShortAbbreviationLength_")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string ShortAbbreviation_0
		{
			get => _shortAbbreviation_0;
			set
			{
				if (_shortAbbreviation_0 != value)
				{
					_shortAbbreviation_0 = value;
					OnPropertyChanged("ShortAbbreviation_0");
				}
			}
		}
		private string _shortAbbreviation_0;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineShortAbbreviationLength_")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string ShortAbbreviation_1
		{
			get => _shortAbbreviation_1;
			set
			{
				if (_shortAbbreviation_1 != value)
				{
					_shortAbbreviation_1 = value;
					OnPropertyChanged("ShortAbbreviation_1");
				}
			}
		}
		private string _shortAbbreviation_1;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineShortAbbreviationLength_")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string ShortAbbreviation_2
		{
			get => _shortAbbreviation_2;
			set
			{
				if (_shortAbbreviation_2 != value)
				{
					_shortAbbreviation_2 = value;
					OnPropertyChanged("ShortAbbreviation_2");
				}
			}
		}
		private string _shortAbbreviation_2;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineShortAbbreviationLength_")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string ShortAbbreviation_3
		{
			get => _shortAbbreviation_3;
			set
			{
				if (_shortAbbreviation_3 != value)
				{
					_shortAbbreviation_3 = value;
					OnPropertyChanged("ShortAbbreviation_3");
				}
			}
		}
		private string _shortAbbreviation_3;

		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorPurchaseTaxLineShortAbbreviationLength_")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		public string ShortAbbreviation_4
		{
			get => _shortAbbreviation_4;
			set
			{
				if (_shortAbbreviation_4 != value)
				{
					_shortAbbreviation_4 = value;
					OnPropertyChanged("ShortAbbreviation_4");
				}
			}
		}
		private string _shortAbbreviation_4;

		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid TaxCalculationId
		{
			get => _taxCalculationId;
			set
			{
				if (_taxCalculationId != value)
				{
					ChangeTracker.RecordOriginalValue("TaxCalculationId", _taxCalculationId);

                    if (!IsDeserializing)
					{
						if (TaxCalculation != null && TaxCalculation.Id != value) TaxCalculation = null;
					}

                    _taxCalculationId = value;
					OnPropertyChanged("TaxCalculationId");
				}
			}
		}
		private Guid _taxCalculationId;

		#endregion
		#region Navigation Properties

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Purchase Purchase
		{
			get => _purchase;
			set
			{
				if (!ReferenceEquals(_purchase, value))
				{
					var previousValue = _purchase;
					_purchase = value;
					FixupPurchase(previousValue);
					OnNavigationPropertyChanged("Purchase");
				}
			}
		}
		private Purchase _purchase;

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public TaxCalculation TaxCalculation
		{
			get => _taxCalculation;
			set
			{
				if (!ReferenceEquals(_taxCalculation, value))
				{
					var previousValue = _taxCalculation;
					_taxCalculation = value;
					FixupTaxCalculation(previousValue);
					OnNavigationPropertyChanged("TaxCalculation");
				}
			}
		}
		private TaxCalculation _taxCalculation;

		#endregion
		#region Translatable Properties
            
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ITranslatable Abbreviation
		{
			get => _abbreviation ?? (_abbreviation = new Translatable<PurchaseTaxLine>(this, "Abbreviation", s => s.Abbreviation_0, s => s.Abbreviation_1, s => s.Abbreviation_2, s => s.Abbreviation_3, s => s.Abbreviation_4));
		}
		private Translatable<PurchaseTaxLine> _abbreviation;

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ITranslatable ShortAbbreviation
		{
			get => _shortAbbreviation ?? (_shortAbbreviation = new Translatable<PurchaseTaxLine>(this, "ShortAbbreviation", s => s.ShortAbbreviation_0, s => s.ShortAbbreviation_1, s => s.ShortAbbreviation_2, s => s.ShortAbbreviation_3, s => s.ShortAbbreviation_4));
		}
		private Translatable<PurchaseTaxLine> _shortAbbreviation;

		#endregion
		#region ChangeTracking

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add => PropertyChanged += value;
			remove => PropertyChanged -= value;
		}

		private event PropertyChangedEventHandler PropertyChanged;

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
		private ObjectChangeTracker _changeTracker;

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion

		#region Serialization & Deserialization
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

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

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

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
		#endregion

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PurchaseTaxLine()
		{
			_id = Guid.NewGuid();
			var initializePartial = GetType().GetMethod("Initialize"
				, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializePartial != null)
			{
				var prepareResult = initializePartial.Invoke(this, null);
			}
		}

		#region Relationship Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			Purchase = null;
			TaxCalculation = null;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupPurchase(Purchase previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null && previousValue.PurchaseTaxLines.Contains(this))
			{
				previousValue.PurchaseTaxLines.Remove(this);
			}

			if (Purchase != null)
			{
				if (!Purchase.PurchaseTaxLines.Contains(this))
				{
				    Purchase.PurchaseTaxLines.Add(this);
				}
				if (PurchaseId != Purchase.Id)
				{
					PurchaseId = Purchase.Id;
				}
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Purchase")
					&& (ChangeTracker.OriginalValues["Purchase"] == Purchase))
				{
                    ChangeTracker.OriginalValues.Remove("Purchase");
				}
				else
				{
					ChangeTracker.RecordOriginalValue(
						"Purchase", previousValue);
				}
				if (Purchase != null && !Purchase.ChangeTracker.ChangeTrackingEnabled)
				{
					Purchase.StartTracking();
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupTaxCalculation(TaxCalculation previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (TaxCalculation != null)
			{
				TaxCalculationId = TaxCalculation.Id;
			}
			else
			{
				TaxCalculationId = Guid.Empty;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("TaxCalculation")
					&& (ChangeTracker.OriginalValues["TaxCalculation"] == TaxCalculation))
				{
                    ChangeTracker.OriginalValues.Remove("TaxCalculation");
				}
				else
				{
					ChangeTracker.RecordOriginalValue(
						"TaxCalculation", previousValue);
				}
				if (TaxCalculation != null && !TaxCalculation.ChangeTracker.ChangeTrackingEnabled)
				{
					TaxCalculation.StartTracking();
				}
			}
		}

		#endregion
        #region Validation

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<PurchaseTaxLine>(this, null, IPocoExtension.GetAllRulesets<PurchaseTaxLine>(this));
		}
		#endregion

		#region ISearchable implementation

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get => "";
		}

		#endregion
	}
}
