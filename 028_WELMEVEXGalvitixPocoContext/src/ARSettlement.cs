using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELMEVEX.Core.Poco;
using System.Reflection;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;

namespace WELMEVEX.Galvitix.PocoContext
{
	#region ARSettlement
	[DataContract(IsReference=true)]
	[KnownType(typeof(Currency))]
	[KnownType(typeof(Customer))]
	[KnownType(typeof(ARAccountingSetup))]
	[KnownType(typeof(TransactionLine))]
	[KnownType(typeof(ARSettlementLine))]
	[KnownType(typeof(Sale))]
	[KnownType(typeof(AccountingTransaction))]
	[UpdateType(typeof(TransactionLine))]
	[UpdateType(typeof(ARSettlementLine))]
	public class ARSettlement : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction, ICommitToGL
	{
		#region Constructors
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ARSettlement()
		{
			_Id = System.Guid.NewGuid();
			
		    MethodInfo organizeInstance = GetType()
                .GetMethod("OnConstruct", BindingFlags.Public | BindingFlags.Instance);
		    if (organizeInstance != null)
		    {
                var result = organizeInstance.Invoke(this, null);
		    }
		}
		#endregion
		
		#region Primitive Properties
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ObjectState State => ChangeTracker.State;

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false, Order=99)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public PocoMetadata Metadata { get; set; }

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get{ return this.extendedColumns ?? (this.extendedColumns = new Dictionary<string, object>());}
		}
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (State != ObjectState.Added)
							throw new InvalidOperationException("The primary key cannot be changed.");
					}
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _Id;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
		private long _TimeStamp;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public long ARSettlementSequence
		{
			get { return _ARSettlementSequence; }
			set
			{
				if (_ARSettlementSequence != value)
				{
					_ARSettlementSequence = value;
					OnPropertyChanged("ARSettlementSequence");
				}
			}
		}
		private long _ARSettlementSequence;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceName="ErrorARSettlementTransactionStatusLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorARSettlementTransactionStatusLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string TransactionStatus
		{
			get { return _TransactionStatus; }
			set
			{
				if (_TransactionStatus != value)
				{
					_TransactionStatus = value;
					OnPropertyChanged("TransactionStatus");
				}
			}
		}
		private string _TransactionStatus;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[GuidValidator(Ruleset="Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid ARAccountingSetupId
		{
			get { return _ARAccountingSetupId; }
			set
			{
				if (_ARAccountingSetupId != value)
				{
					ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _ARAccountingSetupId);
					if (!IsDeserializing && ARAccountingSetup != null)
					{
						if (ARAccountingSetup.Id != value)
						{
							ARAccountingSetup = null;
						}
					}
					_ARAccountingSetupId = value;
					OnPropertyChanged("ARAccountingSetupId");
				}
			}
		}
		private System.Guid _ARAccountingSetupId;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[GuidValidator(Ruleset="Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid CustomerId
		{
			get { return _CustomerId; }
			set
			{
				if (_CustomerId != value)
				{
					ChangeTracker.RecordOriginalValue("CustomerId", _CustomerId);
					if (!IsDeserializing)
					{
						if (Customer != null)
						{
							if (Customer.Id != value)
							{
								Customer = null;
							}
						}
					}
					_CustomerId = value;
					OnPropertyChanged("CustomerId");
				}
			}
		}
		private System.Guid _CustomerId;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.DateTime Date
		{
			get { return _Date; }
			set
			{
				if (_Date != value)
				{
					_Date = value;
					OnPropertyChanged("Date");
				}
			}
		}
		private System.DateTime _Date;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public bool HasGLImpact
		{
			get { return _HasGLImpact; }
			set
			{
				if (_HasGLImpact != value)
				{
					_HasGLImpact = value;
					OnPropertyChanged("HasGLImpact");
				}
			}
		}
		private bool _HasGLImpact;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public bool IsCommitedToGL
		{
			get { return _IsCommitedToGL; }
			set
			{
				if (_IsCommitedToGL != value)
				{
					_IsCommitedToGL = value;
					OnPropertyChanged("IsCommitedToGL");
				}
			}
		}
		private bool _IsCommitedToGL;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[GuidValidator(Ruleset="Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid CurrencyId
		{
			get { return _CurrencyId; }
			set
			{
				if (_CurrencyId != value)
				{
					ChangeTracker.RecordOriginalValue("CurrencyId", _CurrencyId);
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
					_CurrencyId = value;
					OnPropertyChanged("CurrencyId");
				}
			}
		}
		private System.Guid _CurrencyId;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[IgnoreNulls]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorARSettlementDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string Description
		{
			get { return _Description; }
			set
			{
				if (_Description != value)
				{
					_Description = value;
					OnPropertyChanged("Description");
				}
			}
		}
		private string _Description;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceName="ErrorARSettlementLedgerLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorARSettlementLedgerLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string Ledger
		{
			get { return _Ledger; }
			set
			{
				if (_Ledger != value)
				{
					_Ledger = value;
					OnPropertyChanged("Ledger");
				}
			}
		}
		private string _Ledger;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceName="ErrorARSettlementModuleLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorARSettlementModuleLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string Module
		{
			get { return _Module; }
			set
			{
				if (_Module != value)
				{
					_Module = value;
					OnPropertyChanged("Module");
				}
			}
		}
		private string _Module;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[IgnoreNulls]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorARSettlementReferenceLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string Reference
		{
			get { return _Reference; }
			set
			{
				if (_Reference != value)
				{
					_Reference = value;
					OnPropertyChanged("Reference");
				}
			}
		}
		private string _Reference;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public decimal Amount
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
		private decimal _Amount;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public decimal BaseCurrencyAmount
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
		private decimal _BaseCurrencyAmount;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public double ExchangeRate
		{
			get { return _ExchangeRate; }
			set
			{
				if (_ExchangeRate != value)
				{
					_ExchangeRate = value;
					OnPropertyChanged("ExchangeRate");
				}
			}
		}
		private double _ExchangeRate;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public bool IsExchangeRateManual
		{
			get { return _IsExchangeRateManual; }
			set
			{
				if (_IsExchangeRateManual != value)
				{
					_IsExchangeRateManual = value;
					OnPropertyChanged("IsExchangeRateManual");
				}
			}
		}
		private bool _IsExchangeRateManual;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceName="ErrorARSettlementNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorARSettlementNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
		private string _Number;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid? SaleId
		{
			get { return _SaleId; }
			set
			{
				if (_SaleId != value)
				{
					ChangeTracker.RecordOriginalValue("SaleId", _SaleId);
					if (!IsDeserializing && Sale != null)
					{
						if (Sale.Id != value)
						{
							Sale = null;
						}
					}
					_SaleId = value;
					OnPropertyChanged("SaleId");
				}
			}
		}
		private System.Guid? _SaleId;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public bool IsFromReverse
		{
			get { return _IsFromReverse; }
			set
			{
				if (_IsFromReverse != value)
				{
					_IsFromReverse = value;
					OnPropertyChanged("IsFromReverse");
				}
			}
		}
		private bool _IsFromReverse;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid? AccountingTransactionId
		{
			get { return _AccountingTransactionId; }
			set
			{
				if (_AccountingTransactionId != value)
				{
					ChangeTracker.RecordOriginalValue("AccountingTransactionId", _AccountingTransactionId);
					if (!IsDeserializing)
					{
						if (AccountingTransaction != null)
						{
							if (AccountingTransaction.Id != value)
							{
								AccountingTransaction = null;
							}
						}
					}
					_AccountingTransactionId = value;
					OnPropertyChanged("AccountingTransactionId");
				}
			}
		}
		private System.Guid? _AccountingTransactionId;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceName="ErrorARSettlementSaleStatusLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorARSettlementSaleStatusLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string SaleStatus
		{
			get { return _SaleStatus; }
			set
			{
				if (_SaleStatus != value)
				{
					_SaleStatus = value;
					OnPropertyChanged("SaleStatus");
				}
			}
		}
		private string _SaleStatus;
		#endregion
		
		#region Navigation Properties
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ARAccountingSetup ARAccountingSetup
		{
			get { return _ARAccountingSetup; }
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
		private ARAccountingSetup _ARAccountingSetup;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Currency Currency
		{
			get { return _Currency; }
			set
			{
				if (!ReferenceEquals(_Currency, value))
				{
					var previousValue = _Currency;
					_Currency = value;
					FixupCurrency(previousValue);
				    OnNavigationPropertyChanged("Currency");
				}
			}
		}
		private Currency _Currency;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Customer Customer
		{
			get { return _Customer; }
			set
			{
				if (!ReferenceEquals(_Customer, value))
				{
					var previousValue = _Customer;
					_Customer = value;
					FixupCustomer(previousValue);
				    OnNavigationPropertyChanged("Customer");
				}
			}
		}
		private Customer _Customer;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidator(typeof(TransactionLine), Ruleset="Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public TrackableCollection<TransactionLine> TransactionLines
		{
			get
			{
				if (_TransactionLines == null)
				{
					_TransactionLines = new TrackableCollection<TransactionLine>();
					_TransactionLines.CollectionChanged += FixupTransactionLines;
				}
				return _TransactionLines;
			}
			set
			{
				if (!ReferenceEquals(_TransactionLines, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set a change-tracking relationship after ChangeTracking has already been enabled. Consider disabling ChangeTracking, performing the relationship fixup, and then re-enabling ChangeTracking.");
					}
					
					if (_TransactionLines != null)
					{
						_TransactionLines.CollectionChanged -= FixupTransactionLines;
					}
					_TransactionLines = value;
					if (_TransactionLines != null)
					{
						_TransactionLines.CollectionChanged += FixupTransactionLines;
					}
				    OnNavigationPropertyChanged("TransactionLines");
				}
			}
		}
		private TrackableCollection<TransactionLine> _TransactionLines;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidator(typeof(ARSettlementLine), Ruleset="Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public TrackableCollection<ARSettlementLine> ARSettlementLines
		{
			get
			{
				if (_ARSettlementLines == null)
				{
					_ARSettlementLines = new TrackableCollection<ARSettlementLine>();
					_ARSettlementLines.CollectionChanged += FixupARSettlementLines;
				}
				return _ARSettlementLines;
			}
			set
			{
				if (!ReferenceEquals(_ARSettlementLines, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set a change-tracking relationship after ChangeTracking has already been enabled. Consider disabling ChangeTracking, performing the relationship fixup, and then re-enabling ChangeTracking.");
					}
					
					if (_ARSettlementLines != null)
					{
						_ARSettlementLines.CollectionChanged -= FixupARSettlementLines;
					}
					_ARSettlementLines = value;
					if (_ARSettlementLines != null)
					{
						_ARSettlementLines.CollectionChanged += FixupARSettlementLines;
					}
				    OnNavigationPropertyChanged("ARSettlementLines");
				}
			}
		}
		private TrackableCollection<ARSettlementLine> _ARSettlementLines;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Sale Sale
		{
			get { return _Sale; }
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
		private Sale _Sale;
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public AccountingTransaction AccountingTransaction
		{
			get { return _AccountingTransaction; }
			set
			{
				if (!ReferenceEquals(_AccountingTransaction, value))
				{
					var previousValue = _AccountingTransaction;
					_AccountingTransaction = value;
					FixupAccountingTransaction(previousValue);
				    OnNavigationPropertyChanged("AccountingTransaction");
				}
			}
		}
		private AccountingTransaction _AccountingTransaction;
		#endregion
		
		#region ChangeTracking
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;
		#endregion
		
		#region ChangeTracking
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
			set {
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

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion

		#region Serialization handlers
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected bool IsSerializing {get; private set;}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		#endregion

		#region Association Fixup
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			ARAccountingSetup = null;
			Currency = null;
			Customer = null;
			TransactionLines.Clear();
			ARSettlementLines.Clear();
			Sale = null;
			AccountingTransaction = null;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
				ARAccountingSetupId = Guid.Empty;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
	            if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup")
	                && ChangeTracker.OriginalValues["ARAccountingSetup"] == ARAccountingSetup)
	            {
	                ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
	            }
	            else
	            {
	                ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
	            }
				
				if (ARAccountingSetup != null)
				{
					if (!ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
					{
						ARAccountingSetup.StartTracking();
					}
				}
			}
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void FixupCurrency(Currency previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Currency != null)
			{
				CurrencyId = Currency.Id;
			}
			else
			{
				CurrencyId = Guid.Empty;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
	            if (ChangeTracker.OriginalValues.ContainsKey("Currency")
	                && ChangeTracker.OriginalValues["Currency"] == Currency)
	            {
	                ChangeTracker.OriginalValues.Remove("Currency");
	            }
	            else
	            {
	                ChangeTracker.RecordOriginalValue("Currency", previousValue);
	            }
				
				if (Currency != null)
				{
					if (!Currency.ChangeTracker.ChangeTrackingEnabled)
					{
						Currency.StartTracking();
					}
				}
			}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupCustomer(Customer previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Customer != null)
			{
				CustomerId = Customer.Id;
			}
			else
			{
				CustomerId = Guid.Empty;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
	            if (ChangeTracker.OriginalValues.ContainsKey("Customer")
	                && ChangeTracker.OriginalValues["Customer"] == Customer)
	            {
	                ChangeTracker.OriginalValues.Remove("Customer");
	            }
	            else
	            {
	                ChangeTracker.RecordOriginalValue("Customer", previousValue);
	            }
				
				if (Customer != null)
				{
					if (!Customer.ChangeTracker.ChangeTrackingEnabled)
					{
						Customer.StartTracking();
					}
				}
			}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupSale(Sale previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Sale != null)
			{
				SaleId = Sale.Id;
			}
			else if (!skipKeys)
			{
				SaleId = null;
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
				
				if (Sale != null)
				{
					if (!Sale.ChangeTracker.ChangeTrackingEnabled)
					{
						Sale.StartTracking();
					}
				}
			}
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void FixupAccountingTransaction(AccountingTransaction previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (AccountingTransaction != null)
			{
				AccountingTransactionId = AccountingTransaction.Id;
			}
			else if (!skipKeys)
			{
				AccountingTransactionId = null;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
	            if (ChangeTracker.OriginalValues.ContainsKey("AccountingTransaction")
	                && ChangeTracker.OriginalValues["AccountingTransaction"] == AccountingTransaction)
	            {
	                ChangeTracker.OriginalValues.Remove("AccountingTransaction");
	            }
	            else
	            {
	                ChangeTracker.RecordOriginalValue("AccountingTransaction", previousValue);
	            }
				
				if (AccountingTransaction != null)
				{
					if (!AccountingTransaction.ChangeTracker.ChangeTrackingEnabled)
					{
						AccountingTransaction.StartTracking();
					}
				}
			}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupTransactionLines(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (TransactionLine item in e.NewItems)
				{
					item.ARSettlement = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("TransactionLines", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (TransactionLine item in e.OldItems)
				{
					if (ReferenceEquals(item.ARSettlement, this))
					{
						item.ARSettlement = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
					}
				}
			}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupARSettlementLines(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (ARSettlementLine item in e.NewItems)
				{
					item.ARSettlement = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("ARSettlementLines", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (ARSettlementLine item in e.OldItems)
				{
					if (ReferenceEquals(item.ARSettlement, this))
					{
						item.ARSettlement = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("ARSettlementLines", item);
					}
				}
			}
		}
		#endregion
		#region Validation
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			var rulesets = this.GetAllRulesets();
			return this.Validate(null, rulesets.ToArray());
		}
		#endregion

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string SearchQuery
		{
            get { return "select TransactionStatus,TimeStamp,Date,HasGLImpact,IsCommitedToGL,Module,Ledger,Description,Reference,Number,Amount,BaseCurrencyAmount,ExchangeRate,IsExchangeRateManual,IsFromReverse,SaleStatus,Id,ARAccountingSetupId,CustomerId,CurrencyId,SaleId,AccountingTransactionId  from ARSettlements"; }
        }

		public void OnConstruct()
		{
			SaleStatus = WELMEVEX.Galvitix.PocoContext.Metrics.SaleStatusType.None;
		}
		
		public WELMEVEX.Core.Poco.SysEnumPair DisplaySaleStatus
		{
			get
			{
				return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.SaleStatusType>.Items
					.FirstOrDefault(a => a.WorkingValue == this.SaleStatus);
			}
		}
		public WELMEVEX.Core.Poco.SysEnumPair DisplayTransactionStatus
		{
			get
			{
				return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.ARTransactionStatus>.Items
					.FirstOrDefault(a => a.WorkingValue == this.TransactionStatus);
			}
		}
		public WELMEVEX.Core.Poco.SysEnumPair DisplayLedger
		{
			get
			{
				return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.Ledger>.Items
					.FirstOrDefault(a => a.WorkingValue == this.Ledger);
			}
		}
		public WELMEVEX.Core.Poco.SysEnumPair DisplayModule
		{
			get
			{
				return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.Module>.Items
					.FirstOrDefault(a => a.WorkingValue == this.Module);
			}
		}

    }
	#endregion
}
