namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.Serialization;

	using WELMEVEX.Galvitix.PocoContext.Properties;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation.Validators;
	using WELMEVEX.Galvitix.PocoContext;

	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


	[DataContract(IsReference = true)]
	[KnownType(typeof(Account))]
	public class BankAccount : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Constructor

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public BankAccount()
		{
			MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		#endregion

		#region IPoco

		[DataMember(EmitDefaultValue = false, Order = 99)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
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
		private PocoMetadata _metadata;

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
		private Dictionary<string, object> extendedColumns;

		#endregion

		#region Scalar Properties

		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get
			{
				return _id;
			}
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The properties that are part of the entity key cannot be changed when the entity is being tracked and is not new.");
						}
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private Guid _id = Guid.NewGuid();

		/// <summary>
		/// There are no comments for TimeStamp in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Int64 TimeStamp
		{
			get
			{
				return _timeStamp;
			}
			set
			{
				if (_timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", (Int64)_timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private Int64 _timeStamp;

		/// <summary>
		/// There are no comments for CheckNumber in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Int32 CheckNumber
		{
			get
			{
				return _checkNumber;
			}
			set
			{
				if (_checkNumber != value)
				{
					_checkNumber = value;
					OnPropertyChanged("CheckNumber");
				}
			}
		}
		private Int32 _checkNumber;

		/// <summary>
		/// There are no comments for DepositNumber in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Int32 DepositNumber
		{
			get
			{
				return _depositNumber;
			}
			set
			{
				if (_depositNumber != value)
				{
					_depositNumber = value;
					OnPropertyChanged("DepositNumber");
				}
			}
		}
		private Int32 _depositNumber;

		/// <summary>
		/// There are no comments for InstitutionNumber in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[NotNullValidator(MessageTemplateResourceName = "ErrorBankAccountInstitutionNumberLength_", MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 3, MessageTemplateResourceName = "ErrorBankAccountInstitutionNumberLength_", MessageTemplateResourceType = typeof(Resources))]
		public String InstitutionNumber
		{
			get
			{
				return _institutionNumber;
			}
			set
			{
				if (_institutionNumber != value)
				{
					_institutionNumber = value;
					OnPropertyChanged("InstitutionNumber");
				}
			}
		}
		private String _institutionNumber;

		/// <summary>
		/// There are no comments for BranchNumber in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[NotNullValidator(MessageTemplateResourceName = "ErrorBankAccountBranchNumberLength_", MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 5, MessageTemplateResourceName = "ErrorBankAccountBranchNumberLength_", MessageTemplateResourceType = typeof(Resources))]
		public String BranchNumber
		{
			get
			{
				return _branchNumber;
			}
			set
			{
				if (_branchNumber != value)
				{
					_branchNumber = value;
					OnPropertyChanged("BranchNumber");
				}
			}
		}
		private String _branchNumber;

		/// <summary>
		/// There are no comments for AccountNumber in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[NotNullValidator(MessageTemplateResourceName = "ErrorBankAccountAccountNumberLength__", MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 12, MessageTemplateResourceName = "ErrorBankAccountAccountNumberLength__", MessageTemplateResourceType = typeof(Resources))]
		public String AccountNumber
		{
			get
			{
				return _accountNumber;
			}
			set
			{
				if (_accountNumber != value)
				{
					_accountNumber = value;
					OnPropertyChanged("AccountNumber");
				}
			}
		}
		private String _accountNumber;

		#endregion

		#region Complex Properties

		#endregion

		#region Navigation Properties

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Guid AccountId
		{
			get
			{
				return _accountId;
			}
			set
			{
				if (_accountId != value)
				{
					ChangeTracker.RecordOriginalValue("AccountId", _accountId);
					if (!IsDeserializing)
					{
						if (Account != null)
						{
							if (Account.Id != value)
							{
								Account = null;
							}
						}
					}
					_accountId = value;
					OnPropertyChanged("AccountId");
				}
			}
		}
		private Guid _accountId;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Account Account
		{
			get
			{
				return _account;
			}
			set
			{
				if (!ReferenceEquals(_account, value))
				{
					var previousValue = _account;
					_account = value;
					FixupAccount(previousValue);
					OnNavigationPropertyChanged("Account");
				}
			}
		}
		private Account _account;

		#endregion

		#region ChangeTracking
	
		#region ObjectState

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

		#endregion

		#region PropertyChanged

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added &&
				ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	
		#endregion

		#region ObjectState

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		#region Deserialization

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing
		{
			get;
			private set;
		}

		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		#endregion

		#region Serialization

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
			get;
			private set;
		}

		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion

		#region Garbage Collection

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			Account = null;
		}
		#endregion

		#endregion

		#region Fixup

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupAccount(Account previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Account != null)
			{
				AccountId = Account.Id;
			}
			else
			{
				AccountId = Guid.Empty;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Account")
					&& (ChangeTracker.OriginalValues["Account"] == Account))
				{
					// Restoring original state so remove original value
					ChangeTracker.OriginalValues.Remove("Account");
				}
				else
				{
					// Change to related object, and original value not already recorded so record the original value.
					ChangeTracker.RecordOriginalValue("Account", previousValue);
				}
				if (Account != null && !Account.ChangeTracker.ChangeTrackingEnabled)
				{
					Account.StartTracking();
				}
			}
		}

		#endregion

		#region Validation

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		#endregion

		#region ISearchable

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return Resources.QueryBankAccount_;
			}
		}

		#endregion
	}
}
