#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

#endregion

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// There are no comments for AccountDateBalance.
	/// </summary>
	[DataContract(IsReference = true)]
	[KnownType(typeof(Account))]
	[KnownType(typeof(Period))]
	public class AccountDateBalance : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
	{
		#region Constructor

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public AccountDateBalance()
		{
			_id = System.Guid.NewGuid();
			var initializeMethod = GetType().GetMethod("Initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}

		#endregion

		#region State

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

		#endregion

		#region Primitive Properties

		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Guid Id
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
						if (State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed.");
						}
					}

					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _id;

		/// <summary>
		/// There are no comments for TimeStamp in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public long TimeStamp
		{
			get
			{
				return _timeStamp;
			}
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

		/// <summary>
		/// There are no comments for PeriodId in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		public System.Guid PeriodId
		{
			get
			{
				return _periodId;
			}
			set
			{
				if (_periodId != value)
				{
					ChangeTracker.RecordOriginalValue("PeriodId", _periodId);
					if (!IsDeserializing)
					{
						if (Period != null && Period.Id != value)
						{
							Period = null;
						}
					}
					_periodId = value;
					OnPropertyChanged("PeriodId");
				}
			}
		}
		private System.Guid _periodId;

		/// <summary>
		/// There are no comments for AccountId in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		public System.Guid AccountId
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
		private System.Guid _accountId;

		/// <summary>
		/// There are no comments for Date in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.DateTime Date
		{
			get
			{
				return _date;
			}
			set
			{
				if (_date != value)
				{
					_date = value;
					OnPropertyChanged("Date");
				}
			}
		}
		private System.DateTime _date;

		/// <summary>
		/// There are no comments for Balance in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public decimal Balance
		{
			get
			{
				return _balance;
			}
			set
			{
				if (_balance != value)
				{
					_balance = value;
					OnPropertyChanged("Balance");
				}
			}
		}
		private decimal _balance;

		/// <summary>
		/// There are no comments for CurrencyBalance in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public decimal CurrencyBalance
		{
			get
			{
				return _currencyBalance;
			}
			set
			{
				if (_currencyBalance != value)
				{
					_currencyBalance = value;
					OnPropertyChanged("CurrencyBalance");
				}
			}
		}
		private decimal _currencyBalance;

		/// <summary>
		/// There are no comments for QuantityBalance in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public double QuantityBalance
		{
			get
			{
				return _quantityBalance;
			}
			set
			{
				if (_quantityBalance != value)
				{
					_quantityBalance = value;
					OnPropertyChanged("QuantityBalance");
				}
			}
		}
		private double _quantityBalance;

		#endregion
		#region Navigation Properties

		/// <summary>
		/// There are no comments for Account in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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

		/// <summary>
		/// There are no comments for Period in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Period Period
		{
			get
			{
				return _period;
			}
			set
			{
				if (!ReferenceEquals(_period, value))
				{
					var previousValue = _period;
					_period = value;
					FixupPeriod(previousValue);
					OnNavigationPropertyChanged("Period");
				}
			}
		}
		private Period _period;

		#endregion

		#region INotifyPropertyChanged

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		#region ChangeTracking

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

		#region Deserialization Handling

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		#endregion

		#region Serialization Handling

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion

		#region Association Fixup

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Generated code.")]
		protected virtual void ClearNavigationProperties()
		{
			Account = null;
			Period = null;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
				AccountId = System.Guid.Empty;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Account") && (ChangeTracker.OriginalValues["Account"] == Account))
				{
					ChangeTracker.OriginalValues.Remove("Account");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Account", previousValue);
				}
				if (Account != null)
				{
					if (!Account.ChangeTracker.ChangeTrackingEnabled)
					{
						Account.StartTracking();
					}
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupPeriod(Period previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Period != null)
			{
				PeriodId = Period.Id;
			}
			else
			{
				PeriodId = System.Guid.Empty;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Period") && (ChangeTracker.OriginalValues["Period"] == Period))
				{
					ChangeTracker.OriginalValues.Remove("Period");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Period", previousValue);
				}
				if (Period != null)
				{
					if (!Period.ChangeTracker.ChangeTrackingEnabled)
					{
						Period.StartTracking();
					}
				}
			}
		}

		#endregion

		#region Metadata Properties

		[DataMember(EmitDefaultValue = false, Order = 99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata { get; set; }

		#endregion

		#region Extended Properties

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Generated code.")]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string, object>();
				}
				return _extendedColumns;
			}
		}
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;

		#endregion

		#region Validation

		/// <summary>
		/// Validates the POCO instance based on its validation attributes and returns a <see cref="Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults"/> object containing the results.
		/// </summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate(this, null, this.GetAllRulesets());
		}

		#endregion

		#region ISearchable Members

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get
			{
				return "Id:\"{0}\"";
			}
		}

		#endregion
	}
}
