using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.AccountingBudgetScenario))]
	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Period))]
	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Account))]
	[DataContractAttribute(IsReference=true)]
	public class AccountingBudget : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged
	{

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public AccountingBudget()
		{
			_Id = global::System.Guid.NewGuid();
			System.Reflection.MethodInfo initializer = GetType().GetMethod("__initializer__", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

		#region Primitive Properties
	
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata { get; set; }

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private Dictionary<System.String, object> extendedColumns;
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<System.String, object> ExtendedColumns
		{
			get
			{
				if (this.extendedColumns == null)
				{
					this.extendedColumns = new Dictionary<System.String, object>();
				}
				return this.extendedColumns;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.NonSerialized]
		private global::System.Guid _Id;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if (_Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
						{
							throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked e.g. a widget where State == ObjectState.Detached or State == ObjectState.Added.");
						}
					}
					
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private System.Int64 _TimeStamp;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Int64 TimeStamp
		{
			get
			{
				return _TimeStamp;
			}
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

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::System.Guid _AccountingBudgetScenarioId;

		[GuidValidator(Ruleset="Graph")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Guid AccountingBudgetScenarioId
		{
			get
			{
				return _AccountingBudgetScenarioId;
			}
			set
			{
				if (_AccountingBudgetScenarioId != value)
				{
					ChangeTracker.RecordOriginalValue("AccountingBudgetScenarioId", _AccountingBudgetScenarioId);
					if (!IsDeserializing)
					{
						if (this.AccountingBudgetScenario != null)
						{
							if (this.AccountingBudgetScenario.Id != value)
							{
								this.AccountingBudgetScenario = null;
							}
						}
					}
					_AccountingBudgetScenarioId = value;
					OnPropertyChanged("AccountingBudgetScenarioId");
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::System.Guid _PeriodId;

		[GuidValidator(Ruleset="Graph")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Guid PeriodId
		{
			get
			{
				return _PeriodId;
			}
			set
			{
				if (_PeriodId != value)
				{
					ChangeTracker.RecordOriginalValue("PeriodId", _PeriodId);
					if (!IsDeserializing)
					{
						if (this.Period != null)
						{
							if (this.Period.Id != value)
							{
								this.Period = null;
							}
						}
					}
					_PeriodId = value;
					OnPropertyChanged("PeriodId");
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::System.Guid _AccountId;

		[GuidValidator(Ruleset="Graph")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Guid AccountId
		{
			get
			{
				return _AccountId;
			}
			set
			{
				if (_AccountId != value)
				{
					ChangeTracker.RecordOriginalValue("AccountId", _AccountId);
					if (!IsDeserializing)
					{
						if (this.Account != null)
						{
							if (this.Account.Id != value)
							{
								this.Account = null;
							}
						}
					}
					_AccountId = value;
					OnPropertyChanged("AccountId");
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::System.Decimal _Amount;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName="ErrorAccountingBudgetAmountOutOfRange", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
		public global::System.Decimal Amount
		{
			get
			{
				return _Amount;
			}
			set
			{
				if (_Amount != value)
				{
					_Amount = value;
					OnPropertyChanged("Amount");
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::System.Decimal _ReferenceAmount;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Decimal ReferenceAmount
		{
			get
			{
				return _ReferenceAmount;
			}
			set
			{
				if (_ReferenceAmount != value)
				{
					_ReferenceAmount = value;
					OnPropertyChanged("ReferenceAmount");
				}
			}
		}

		#endregion
		#region Navigation Properties
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::WELMEVEX.Galvitix.PocoContext.Account _Account;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Galvitix.PocoContext.Account Account
		{
			get
			{
				return _Account;
			}
			set
			{
				if (!ReferenceEquals(_Account, value))
				{
					var previousValue = _Account;
					_Account = value;
					FixupAccount(previousValue);
					OnNavigationPropertyChanged("Account");
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::WELMEVEX.Galvitix.PocoContext.AccountingBudgetScenario _AccountingBudgetScenario;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Galvitix.PocoContext.AccountingBudgetScenario AccountingBudgetScenario
		{
			get
			{
				return _AccountingBudgetScenario;
			}
			set
			{
				if (!ReferenceEquals(_AccountingBudgetScenario, value))
				{
					var previousValue = _AccountingBudgetScenario;
					_AccountingBudgetScenario = value;
					FixupAccountingBudgetScenario(previousValue);
					OnNavigationPropertyChanged("AccountingBudgetScenario");
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.NonSerialized]
		private global::WELMEVEX.Galvitix.PocoContext.Period _Period;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Galvitix.PocoContext.Period Period
		{
			get
			{
				return _Period;
			}
			set
			{
				if (!ReferenceEquals(_Period, value))
				{
					var previousValue = _Period;
					_Period = value;
					FixupPeriod(previousValue);
					OnNavigationPropertyChanged("Period");
				}
			}
		}

		#endregion
		#region ChangeTracking
		#pragma warning disable 0067
	    #region INotifyPropertyChanged

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				PropertyChanged += value;
			}
			remove
			{
				PropertyChanged -= value;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

	    #endregion
	    #region ChangeTracking

		[System.NonSerialized]
		private WELMEVEX.Core.Poco.ObjectChangeTracker _ChangeTracker;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
				if (_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_ChangeTracker = value;
				if (_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#pragma warning restore 0067
	    #endregion
		#endregion

		#region Serialization
		[System.NonSerialized]
	    private bool isDeserializing = false;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
		{
			get { return isDeserializing; }
			private set { isDeserializing = value; }
		}

		[OnDeserializing()]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized()]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
		}

		[NonSerialized]
		private bool isSerializing = false;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
			get { return isSerializing; }
			private set { isSerializing = value; }
		}

		[OnSerializing()]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[OnSerialized()]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion

		#region Association Fixup

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.Account = null;
			this.AccountingBudgetScenario = null;
			this.Period = null;
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupAccount(Account previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
				
			if (this.Account != null)
			{
				AccountId = this.Account.Id;
			}
			else
			{
				AccountId = global::System.Guid.Empty;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Account"))
				{
					if (ChangeTracker.OriginalValues["Account"] == this.Account)
					{
						ChangeTracker.OriginalValues.Remove("Account");
					}
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Account", previousValue);
				}
				if (this.Account != null)
				{
					if (!this.Account.ChangeTracker.ChangeTrackingEnabled)
					{
						this.Account.StartTracking();
					}
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupAccountingBudgetScenario(AccountingBudgetScenario previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
				
			if (previousValue != null && previousValue.AccountingBudgets.Contains(this))
			{
				previousValue.AccountingBudgets.Remove(this);
			}

			if (this.AccountingBudgetScenario != null)
			{
				if (!this.AccountingBudgetScenario.AccountingBudgets.Contains(this))
				{
					this.AccountingBudgetScenario.AccountingBudgets.Add(this);
				}
				AccountingBudgetScenarioId = this.AccountingBudgetScenario.Id;
			}
				

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("AccountingBudgetScenario"))
				{
					if (ChangeTracker.OriginalValues["AccountingBudgetScenario"] == this.AccountingBudgetScenario)
					{
						ChangeTracker.OriginalValues.Remove("AccountingBudgetScenario");
					}
				}
				else
				{
					ChangeTracker.RecordOriginalValue("AccountingBudgetScenario", previousValue);
				}
				if (this.AccountingBudgetScenario != null)
				{
					if (!this.AccountingBudgetScenario.ChangeTracker.ChangeTrackingEnabled)
					{
						this.AccountingBudgetScenario.StartTracking();
					}
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupPeriod(Period previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
				
			if (this.Period != null)
			{
				PeriodId = this.Period.Id;
			}
			else
			{
				PeriodId = global::System.Guid.Empty;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Period"))
				{
					if (ChangeTracker.OriginalValues["Period"] == this.Period)
					{
						ChangeTracker.OriginalValues.Remove("Period");
					}
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Period", previousValue);
				}
				if (this.Period != null)
				{
					if (!this.Period.ChangeTracker.ChangeTrackingEnabled)
					{
						this.Period.StartTracking();
					}
				}
			}
		}


		#endregion
		#region Validation

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		#endregion

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return "EXEC IA.AccountingBudgetSearch @SearchTerm";
			}
		}
	}
}
