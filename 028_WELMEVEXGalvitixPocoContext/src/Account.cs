using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Core.Common.Utils;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	[KnownType(typeof(Expression))]
	[KnownType(typeof(DescriptionOFX))]
	[KnownType(typeof(Currency))]
	[KnownType(typeof(BankAccountNumber))]
	[KnownType(typeof(ChequeFormat))]
	[KnownType(typeof(AllocationLine))]
	[HasSelfValidation]
	[MultiLanguage("Description")]
	[UpdateType(typeof(DescriptionOFX))]
	[UpdateType(typeof(Expression))]
	[UpdateType(typeof(AllocationLine))]
	public class Account: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Account()
        {
			Id = Guid.NewGuid();

			var AccountMethodInfo = GetType().GetMethod("OnInitialized", BindingFlags.Public | BindingFlags.Instance);
			if (AccountMethodInfo != null)
			{
				AccountMethodInfo.Invoke(this, null);
			}

		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata { get; set; }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		private Dictionary<string, object> extendedColumns;

		private Guid _Id;
		private long _TimeStamp;
		private string _Number;
		private string _Category;
		private string _Type;
		private string _Description_0;
		private string _Description_1;
		private string _Description_2;
		private string _Description_3;
		private string _Description_4;
		private Guid _CurrencyId;
		private Guid? _ExpressionId;
		private bool? _HasQuantity;
		private bool _IsBank;
		private bool _IsActive;
		private long? _ChequeNumber;
		private long? _DepositNumber;
		private string _OFXNumber;
		private string _ActivityEntryStatus;
		private bool _HasChequeOrDeposit;
		private Guid? _BankAccountNumberId;
		private Guid? _ChequeFormatId;
		private long? _DepositSlipNumber;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					if(ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
						}
					}
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[DataMember(EmitDefaultValue = false)]
		[AccountNumberValidator(MessageTemplateResourceName = "ErrorAccountNumberFormat", MessageTemplateResourceType = typeof(Properties.Resources), Tag="")]
		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountNumberFormat", MessageTemplateResourceType = typeof(Properties.Resources))]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountCategoryLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountCategoryLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string Category
		{
			get { return _Category; }
			set
			{
				if (_Category != value)
				{
					_Category = value;
					OnPropertyChanged("Category");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string Type
		{
			get { return _Type; }
			set
			{
				if (_Type != value)
				{
					_Type = value;
					OnPropertyChanged("Type");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid CurrencyId
		{
			get { return _CurrencyId; }
			set
			{
				if (_CurrencyId != value)
				{
					ChangeTracker.RecordOriginalValue("CurrencyId", _CurrencyId);
					if (!IsDeserializing)
					{
						if (Currency != null && Currency.Id != value)
						{
							Currency = null;
						}
					}
					_CurrencyId = value;
					OnPropertyChanged("CurrencyId");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid? ExpressionId
		{
			get { return _ExpressionId; }
			set
			{
				if (!Nullable.Equals(_ExpressionId, value))
				{
					ChangeTracker.RecordOriginalValue("ExpressionId", _ExpressionId);
					if (!IsDeserializing)
					{
						if (Expression != null && Expression.Id != value)
						{
							Expression = null;
						}
					}
					_ExpressionId = value;
					OnPropertyChanged("ExpressionId");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool? HasQuantity
		{
			get { return _HasQuantity; }
			set
			{
				if (!Nullable.Equals(_HasQuantity, value))
				{
					_HasQuantity = value;
					OnPropertyChanged("HasQuantity");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsBank
		{
			get { return _IsBank; }
			set
			{
				if (_IsBank != value)
				{
					_IsBank = value;
					OnPropertyChanged("IsBank");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsActive
		{
			get { return _IsActive; }
			set
			{
				if (_IsActive != value)
				{
					_IsActive = value;
					OnPropertyChanged("IsActive");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[RangeValidator(typeof(long), "1", RangeBoundaryType.Inclusive, "9999999999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorChequeNumberOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public long? ChequeNumber
		{
			get { return _ChequeNumber; }
			set
			{
				if (_ChequeNumber != value)
				{
					_ChequeNumber = value;
					OnPropertyChanged("ChequeNumber");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[RangeValidator(typeof(long), "1", RangeBoundaryType.Inclusive, "9999999999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorDepositNumberOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag="")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public long? DepositNumber
		{
			get { return _DepositNumber; }
			set
			{
				if (_DepositNumber != value)
				{
					_DepositNumber = value;
					OnPropertyChanged("DepositNumber");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountOFXNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string OFXNumber
		{
			get { return _OFXNumber; }
			set
			{
				if (_OFXNumber != value)
				{
					_OFXNumber = value;
					OnPropertyChanged("OFXNumber");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountActivityEntryStatusLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountActivityEntryStatusLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string ActivityEntryStatus
		{
			get { return _ActivityEntryStatus; }
			set
			{
				if (_ActivityEntryStatus != value)
				{
					_ActivityEntryStatus = value;
					OnPropertyChanged("ActivityEntryStatus");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool HasChequeOrDeposit
		{
			get { return _HasChequeOrDeposit; }
			set
			{
				if (_HasChequeOrDeposit != value)
				{
					_HasChequeOrDeposit = value;
					OnPropertyChanged("HasChequeOrDeposit");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid? BankAccountNumberId
		{
			get { return _BankAccountNumberId; }
			set
			{
				if (!Nullable.Equals(_BankAccountNumberId, value))
				{
					ChangeTracker.RecordOriginalValue("BankAccountNumberId", _BankAccountNumberId);
					if (!IsDeserializing)
					{
						if (BankAccountNumber != null && BankAccountNumber.Id != value)
						{
							BankAccountNumber = null;
						}
					}
					_BankAccountNumberId = value;
					OnPropertyChanged("BankAccountNumberId");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid? ChequeFormatId
		{
			get { return _ChequeFormatId; }
			set
			{
				if (!Nullable.Equals(_ChequeFormatId, value))
				{
					ChangeTracker.RecordOriginalValue("ChequeFormatId", _ChequeFormatId);
					if (!IsDeserializing)
					{
						if (ChequeFormat != null && ChequeFormat.Id != value)
						{
							ChequeFormat = null;
						}
					}
					_ChequeFormatId = value;
					OnPropertyChanged("ChequeFormatId");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public long? DepositSlipNumber
		{
			get { return _DepositSlipNumber; }
			set
			{
				if (_DepositSlipNumber != value)
				{
					_DepositSlipNumber = value;
					OnPropertyChanged("DepositSlipNumber");
				}
			}
		}
		private Currency _Currency;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Currency Currency
		{
			get
			{
				return _Currency;
			}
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
		private Expression _Expression;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Expression Expression
		{
			get
			{
				return _Expression;
			}
			set
			{
				if (!ReferenceEquals(_Expression, value))
				{
					var previousValue = _Expression;
					_Expression = value;
					FixupExpression(previousValue);
					OnNavigationPropertyChanged("Expression");
				}
			}
		}
		private TrackableCollection<DescriptionOFX> _DescriptionOFXes;
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(DescriptionOFX), Ruleset = "Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public TrackableCollection<DescriptionOFX> DescriptionOFXes
		{
			get
			{
				if (_DescriptionOFXes == null)
				{
					_DescriptionOFXes = new TrackableCollection<DescriptionOFX>();
					_DescriptionOFXes.CollectionChanged += FixupDescriptionOFXes;
				}
				return _DescriptionOFXes;
			}
			set
			{
				if (!ReferenceEquals(_DescriptionOFXes, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChange property when ChangeTracker.ChangeTrackingEnabled is true");
					}

					if (_DescriptionOFXes != null)
					{
						_DescriptionOFXes.CollectionChanged -= FixupDescriptionOFXes;
					}
					_DescriptionOFXes = value;
					if (_DescriptionOFXes != null)
					{
						_DescriptionOFXes.CollectionChanged += FixupDescriptionOFXes;
					}
					OnNavigationPropertyChanged("DescriptionOFXes");
				}
			}
		}
		private TrackableCollection<AllocationLine> _OwnerAllocationLines;
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(AllocationLine), Ruleset = "Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public TrackableCollection<AllocationLine> OwnerAllocationLines
		{
			get
			{
				if (_OwnerAllocationLines == null)
				{
					_OwnerAllocationLines = new TrackableCollection<AllocationLine>();
					_OwnerAllocationLines.CollectionChanged += FixupOwnerAllocationLines;
				}
				return _OwnerAllocationLines;
			}
			set
			{
				if (!ReferenceEquals(_OwnerAllocationLines, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupChange property when ChangeTracker.ChangeTrackingEnabled is true");
					}

					if (_OwnerAllocationLines != null)
					{
						_OwnerAllocationLines.CollectionChanged -= FixupOwnerAllocationLines;
					}
					_OwnerAllocationLines = value;
					if (_OwnerAllocationLines != null)
					{
						_OwnerAllocationLines.CollectionChanged += FixupOwnerAllocationLines;
					}
					OnNavigationPropertyChanged("OwnerAllocationLines");
				}
			}
		}
		private BankAccountNumber _BankAccountNumber;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public BankAccountNumber BankAccountNumber
		{
			get
			{
				return _BankAccountNumber;
			}
			set
			{
				if (!ReferenceEquals(_BankAccountNumber, value))
				{
					var previousValue = _BankAccountNumber;
					_BankAccountNumber = value;
					FixupBankAccountNumber(previousValue);
					OnNavigationPropertyChanged("BankAccountNumber");
				}
			}
		}
		private ChequeFormat _ChequeFormat;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ChequeFormat ChequeFormat
		{
			get
			{
				return _ChequeFormat;
			}
			set
			{
				if (!ReferenceEquals(_ChequeFormat, value))
				{
					var previousValue = _ChequeFormat;
					_ChequeFormat = value;
					FixupChequeFormat(previousValue);
					OnNavigationPropertyChanged("ChequeFormat");
				}
			}
		}
		private Translatable Description_Translatable;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable Description
		{
			get
			{
				if (Description_Translatable == null)
				{
                    Description_Translatable = new Translatable<Account>(this, "Description",
                        f => f.Description_0, f => f.Description_1, f => f.Description_2,
                        f => f.Description_3, f => f.Description_4);
				}
				return Description_Translatable;
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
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
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _ChangeTracker;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_ChangeTracker == null)
				{
					_ChangeTracker = new ObjectChangeTracker();
					_ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _ChangeTracker;
			}
			set
			{
				if(_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_ChangeTracker = value;
				if(_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		private bool _IsDeserializing;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
		{
			get { return _IsDeserializing; }
			private set { _IsDeserializing = value; }
		}
		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		private bool _IsSerializing;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
			get { return _IsSerializing; }
			private set { _IsSerializing = value; }
		}
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		[OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			Currency = null;
			Expression = null;
			DescriptionOFXes.Clear();
			OwnerAllocationLines.Clear();
			BankAccountNumber = null;
			ChequeFormat = null;
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
				if (Currency != null && !Currency.ChangeTracker.ChangeTrackingEnabled)
				{
					Currency.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupExpression(Expression previousValue, bool skipKeys=false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (Expression != null)
			{
				ExpressionId = Expression.Id;
			}
			else if (!skipKeys)
			{
				ExpressionId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Expression")
					&& ChangeTracker.OriginalValues["Expression"] == Expression)
				{
					ChangeTracker.OriginalValues.Remove("Expression");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Expression", previousValue);
				}
				if (Expression != null && !Expression.ChangeTracker.ChangeTrackingEnabled)
				{
					Expression.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupBankAccountNumber(BankAccountNumber previousValue, bool skipKeys=false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (BankAccountNumber != null)
			{
				BankAccountNumberId = BankAccountNumber.Id;
			}
			else if (!skipKeys)
			{
				BankAccountNumberId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("BankAccountNumber")
					&& ChangeTracker.OriginalValues["BankAccountNumber"] == BankAccountNumber)
				{
					ChangeTracker.OriginalValues.Remove("BankAccountNumber");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("BankAccountNumber", previousValue);
				}
				if (BankAccountNumber != null && !BankAccountNumber.ChangeTracker.ChangeTrackingEnabled)
				{
					BankAccountNumber.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupChequeFormat(ChequeFormat previousValue, bool skipKeys=false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue != null && previousValue.Accounts.Contains(this))
			{
				previousValue.Accounts.Remove(this);
			}
			if (ChequeFormat != null)
			{
				if (!ChequeFormat.Accounts.Contains(this))
				{
					ChequeFormat.Accounts.Add(this);
				}
				ChequeFormatId = ChequeFormat.Id;
			}
			else if (!skipKeys)
			{
				ChequeFormatId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("ChequeFormat")
					&& ChangeTracker.OriginalValues["ChequeFormat"] == ChequeFormat)
				{
					ChangeTracker.OriginalValues.Remove("ChequeFormat");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("ChequeFormat", previousValue);
				}
				if (ChequeFormat != null && !ChequeFormat.ChangeTracker.ChangeTrackingEnabled)
				{
					ChequeFormat.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupDescriptionOFXes(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (DescriptionOFX item in e.NewItems)
				{
					item.Account = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("DescriptionOFXes", item);
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (DescriptionOFX item in e.OldItems)
				{
					if (ReferenceEquals(item.Account, this))
					{
						item.Account = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("DescriptionOFXes", item);
					}
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupOwnerAllocationLines(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (AllocationLine item in e.NewItems)
				{
					item.OwnerAccount = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("OwnerAllocationLines", item);
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (AllocationLine item in e.OldItems)
				{
					if (ReferenceEquals(item.OwnerAccount, this))
					{
						item.OwnerAccount = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("OwnerAllocationLines", item);
					}
				}
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<Account>(this, (Type[])null, IPocoExtension.GetAllRulesets<Account>(this));
		}
		[SelfValidation]
		public void SelfValidation(ValidationResults validationResults)
		{
            if (this.Type != null)
            {
                if (this.Category == AccountCategory.Management.WorkingValue)
                {
                    if (this.Type != AccountType.Detail.WorkingValue)
                    {
                        validationResults.AddNewResult<Account>(Properties.Resources.ErrorCategoryMustExist, this, f => f.Category, null, null);
                    }
                }
                else if (this.Type == AccountType.Detail.WorkingValue)
                {
                    validationResults.AddNewResult<Account>(Properties.Resources.ErrorCategoryNotNull, this, f => f.Category, null, null);
                }

                if (this.HasQuantity == null)
                {
                    if (this.Type == AccountType.Detail.WorkingValue || this.Type == AccountType.Summary.WorkingValue)
                    {
                        validationResults.AddNewResult<Account>(Properties.Resources.ErrorHasQuantityInvalid, this, f => f.HasQuantity, null, null);
                    }
                }
                else
                {
                    if (this.Type != AccountType.Detail.WorkingValue && this.Type != AccountType.Summary.WorkingValue)
                    {
                        validationResults.AddNewResult<Account>(Properties.Resources.ErrorHasQuantityInvalid, this, f => f.HasQuantity, null, null);
                    }
                }

                if (this.Expression != null)
                {
                    if (this.Type != AccountType.Detail.WorkingValue)
                    {
                        validationResults.AddNewResult<Account>(Properties.Resources.ErrorExpressionNotAllowed, this, f => f.Expression, null, null);
                    }
                }
            }

            if (this.IsBank)
            {
                if (this.Category != AccountCategory.Management.WorkingValue &&
                    this.Category != AccountCategory.Expenses)
                {
                    validationResults.AddNewResult<Account>(Properties.Resources.ErrorIsBankMustBeFalse, this, f => f.IsBank, null, null);
                }
            }

            if (this.ChequeNumber != null)
            {
                if (!IsBank)
                {
                    validationResults.AddNewResult<Account>(Properties.Resources.ErrorChequeNumberInvalid, this, f => f.ChequeNumber, null, null);
                }
            }
            else if (this.IsBank)
            {
                validationResults.AddNewResult<Account>(Properties.Resources.ErrorChequeNumberInvalid, this, f => f.ChequeNumber, null, null);
            }

            if (this.DepositNumber != null)
            {
                if (!IsBank)
                {
                    validationResults.AddNewResult<Account>(Properties.Resources.ErrorDepositNumberInvalid, this, f => f.DepositNumber, null, null);
                }
            }
            else if (this.IsBank)
            {
                validationResults.AddNewResult<Account>(Properties.Resources.ErrorDepositNumberInvalid, this, f => f.DepositNumber, null, null);
            }
        }

		private string _SearchQuery;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return _SearchQuery;
			}
		}

        public SysEnumPair DisplayType
        {
            get
            {
                return SysEnumBase<AccountType>.Items.FirstOrDefault(item => item.WorkingValue == this.Type);
            }
        }

        public SysEnumPair DisplayActivityEntryStatus
        {
            get
            {
                return SysEnumBase<ActivityEntryStatusType>.Items.FirstOrDefault(item => item.WorkingValue == this.ActivityEntryStatus);
            }
        }

        private SysEnumPair _AccountCategory;
        public SysEnumPair DisplayCategory
        {
            get
            {
                if (_AccountCategory == null)
                {
                    _AccountCategory = new SysEnumPair();
                }
                _AccountCategory.DisplayValue = this.GetDisplayCategory;
                _AccountCategory.WorkingValue = this.GetWorkingCategory;
                return _AccountCategory;
            }
        }

        private string GetDisplayCategory
        {
            get
            {
                var category = SysEnumBase<AccountCategory>.Display(this.Category);
                if (this.Category == AccountCategory.Management.WorkingValue)
                {
                    if (this.IsBank)
                    {
                        category = string.Format(
                            "{0} ({1})", 
                            category,
                            Properties.Resources.ResourceManager.GetString("ValidationMsgsBankAccount", System.Threading.Thread.CurrentThread.CurrentCulture));
                    }
                    
                }
                return category;
            }
        }

        private string GetWorkingCategory
        {
            get
            {
                var category = this.Category;
                if (this.Category == AccountCategory.Management.WorkingValue)
                {
                    if (this.IsBank)
                    {
                        category = "B-" + category;
                    }
                    else
                    {
                        category = "A-" + category;
                    }

                }
                return category;
            }
        }

        [DataMember(EmitDefaultValue = false, Name = "AccountBalance")]
        [DetachProperty]
        public decimal AccountBalance { get; set; }

        [DataMember(EmitDefaultValue = false, Name = "OpeningBalance")]
        [DetachProperty]
        public decimal OpeningBalance { get; set; }

        [DataMember(EmitDefaultValue = false, Name = "AccountPeriodicBalances")]
        [DetachProperty]
        public List<AccountPeriodicBalance> AccountPeriodicBalances { get; set; }
    }
}
