using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;
using WELMEVEX.Core.Poco;
using Common = Microsoft.Practices.EnterpriseLibrary.Validation;
namespace WELMEVEX.Galvitix.PocoContext
{
	public partial class Sale: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction
	{
		#region Primitive Properties
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorSaleNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]			[Common.Validators.StringLengthValidator(1, 20, MessageTemplateResourceName = "ErrorSaleNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]public string Number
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

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public DateTime? ExpirationDate
		{
			get { return _expirationDate; }
			set
			{
				if (_expirationDate != value)
				{
					_expirationDate = value;
					OnPropertyChanged("ExpirationDate");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Common.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Common.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleSubTotalOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag="")]public decimal SubTotal
		{
			get { return _subTotal; }
			set
			{
				if (_subTotal != value)
				{
					_subTotal = value;
					OnPropertyChanged("SubTotal");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Common.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Common.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleTotalOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag="")]public decimal Total
		{
			get { return _total; }
			set
			{
				if (_total != value)
				{
					_total = value;
					OnPropertyChanged("Total");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorSaleTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]			[Common.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSaleTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]public string Type
		{
			get { return _type; }
			set
			{
				if (_type != value)
				{
					_type = value;
					OnPropertyChanged("Type");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.IgnoreNulls]		[Common.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]public string Description
		{
			get { return _description; }
			set
			{
				if (_description != value)
				{
					_description = value;
					OnPropertyChanged("Description");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.IgnoreNulls]		[Common.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleReferenceLength__", MessageTemplateResourceType = typeof(Properties.Resources))]public string Reference
		{
			get { return _reference; }
			set
			{
				if (_reference != value)
				{
					_reference = value;
					OnPropertyChanged("Reference");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]		public Guid CurrencyId
		{
			get { return _currencyId; }
			set
			{
				if (_currencyId != value)
				{
					ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId);
					if (!IsDeserializing)
					{
						if (Currency != null)
						{
							if (Currency.Id != value)
							{
								Currency = null;
							}
						}
					}
					_currencyId = value;
					OnPropertyChanged("CurrencyId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]		public Guid TerritoryId
		{
			get { return _territoryId; }
			set
			{
				if (_territoryId != value)
				{
					ChangeTracker.RecordOriginalValue("TerritoryId", _territoryId);
					if (!IsDeserializing)
					{
						if (Territory != null)
						{
							if (Territory.Id != value)
							{
								Territory = null;
							}
						}
					}
					_territoryId = value;
					OnPropertyChanged("TerritoryId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]		public Guid ActivityId
		{
			get { return _activityId; }
			set
			{
				if (_activityId != value)
				{
					ChangeTracker.RecordOriginalValue("ActivityId", _activityId);
					if (!IsDeserializing)
					{
						if (Activity != null)
						{
							if (Activity.Id != value)
							{
								Activity = null;
							}
						}
					}
					_activityId = value;
					OnPropertyChanged("ActivityId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Guid UserId
		{
			get { return _userId; }
			set
			{
				if (_userId != value)
				{
					_userId = value;
					OnPropertyChanged("UserId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Guid? BillToAddressId
		{
			get { return _billToAddressId; }
			set
			{
				if (_billToAddressId != value)
				{
					ChangeTracker.RecordOriginalValue("BillToAddressId", _billToAddressId);
					if (!IsDeserializing)
					{
						if (BillToAddress != null && BillToAddress.Id != value)
						{
							BillToAddress = null;
						}
					}
					_billToAddressId = value;
					OnPropertyChanged("BillToAddressId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]		public Guid ARAccountingSetupId
		{
			get { return _aRAccountingSetupId; }
			set
			{
				if (_aRAccountingSetupId != value)
				{
					ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _aRAccountingSetupId);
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
					_aRAccountingSetupId = value;
					OnPropertyChanged("ARAccountingSetupId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Guid? SalesRepId
		{
			get { return _salesRepId; }
			set
			{
				if (_salesRepId != value)
				{
					ChangeTracker.RecordOriginalValue("SalesRepId", _salesRepId);
					if (!IsDeserializing)
					{
						if (SalesRep != null && SalesRep.Id != value)
						{
							SalesRep = null;
						}
					}
					_salesRepId = value;
					OnPropertyChanged("SalesRepId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Guid? BillToCustomerId
		{
			get { return _billToCustomerId; }
			set
			{
				if (_billToCustomerId != value)
				{
					ChangeTracker.RecordOriginalValue("BillToCustomerId", _billToCustomerId);
					if (!IsDeserializing)
					{
						if (BillToCustomer != null && BillToCustomer.Id != value)
						{
							BillToCustomer = null;
						}
					}
					_billToCustomerId = value;
					OnPropertyChanged("BillToCustomerId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Guid? SoldToCustomerId
		{
			get { return _soldToCustomerId; }
			set
			{
				if (_soldToCustomerId != value)
				{
					ChangeTracker.RecordOriginalValue("SoldToCustomerId", _soldToCustomerId);
					if (!IsDeserializing)
					{
						if (SoldToCustomer != null && SoldToCustomer.Id != value)
						{
							SoldToCustomer = null;
						}
					}
					_soldToCustomerId = value;
					OnPropertyChanged("SoldToCustomerId");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public bool IsSuspended
		{
			get { return _isSuspended; }
			set
			{
				if (_isSuspended != value)
				{
					_isSuspended = value;
					OnPropertyChanged("IsSuspended");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.RangeValidator(typeof(decimal), "-999999999999.999", Common.Validators.RangeBoundaryType.Inclusive, "999999999999.999", Common.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleShippingOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag="")]public decimal Shipping
		{
			get { return _shipping; }
			set
			{
				if (_shipping != value)
				{
					_shipping = value;
					OnPropertyChanged("Shipping");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.IgnoreNulls]		[Common.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSalePaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]public string PaymentTermDescription_0
		{
			get { return _paymentTermDescription_0; }
			set
			{
				if (_paymentTermDescription_0 != value)
				{
					_paymentTermDescription_0 = value;
					OnPropertyChanged("PaymentTermDescription_0");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.IgnoreNulls]		[Common.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSalePaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]public string PaymentTermDescription_1
		{
			get { return _paymentTermDescription_1; }
			set
			{
				if (_paymentTermDescription_1 != value)
				{
					_paymentTermDescription_1 = value;
					OnPropertyChanged("PaymentTermDescription_1");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.IgnoreNulls]		[Common.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSalePaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]public string PaymentTermDescription_2
		{
			get { return _paymentTermDescription_2; }
			set
			{
				if (_paymentTermDescription_2 != value)
				{
					_paymentTermDescription_2 = value;
					OnPropertyChanged("PaymentTermDescription_2");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.IgnoreNulls]		[Common.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSalePaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]public string PaymentTermDescription_3
		{
			get { return _paymentTermDescription_3; }
			set
			{
				if (_paymentTermDescription_3 != value)
				{
					_paymentTermDescription_3 = value;
					OnPropertyChanged("PaymentTermDescription_3");
				}
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[Common.Validators.IgnoreNulls]		[Common.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSalePaymentTermDescriptionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]public string PaymentTermDescription_4
		{
			get { return _paymentTermDescription_4; }
			set
			{
				if (_paymentTermDescription_4 != value)
				{
					_paymentTermDescription_4 = value;
					OnPropertyChanged("PaymentTermDescription_4");
				}
			}
		}

	#endregion
	}
}
