#pragma warning disable 1591 // Disable missing comments warning

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Services.Common;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext {
	/// <summary>Entity class which represents the entity 'AccountTaxParameter'.<br/><br/></summary>
	[DataContract(IsReference = true)]
	[KnownType(typeof(TaxRate))]
	[KnownType(typeof(Account))]
	[KnownType(typeof(Tax))]
	public class AccountTaxParameter : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
	{
		#region Class Member Declarations
		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;
		private System.Guid _id;
		private System.Int64 _timeStamp;
		private System.Boolean _usedInAR;
		private System.Boolean _usedInAP;
		private System.Boolean _usedInGL;
		private System.Boolean _isTaxIncluded;
		private System.Nullable<System.Guid> _taxRateId;
		private System.Guid _taxId;
		private System.Guid _accountId;
		private System.Boolean _purchaseTax;
		private System.Boolean _salesTax;
		private System.Boolean _isPurchaseAccount;
		private System.Boolean _isSalesAccount;
		private Account _account;
		private Tax _tax;
		private TaxRate _taxRate;
		private ObjectChangeTracker _changeTracker;

		#endregion

		/// <summary> Gets the current state of the object. </summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}


		/// <summary>Gets or sets the Metadata</summary>
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set {  _metadata = value; }
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get {
				if (_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string, object>();
				}
				return _extendedColumns;
			}
		}

		/// <summary>Initializes a new instance of the <see cref="AccountTaxParameter"/> class.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public AccountTaxParameter() { 
		_id =System.Guid.NewGuid();

			System.Reflection.MethodInfo constructor = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			if (constructor != null) 
			{
				object temp = constructor.Invoke(this, null);
			}
		}


		/// <summary>Gets or sets the Id</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("Id is part of a key and cannot be changed, Once set, it can not be modified");
					}
					
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		/// <summary>Gets or sets the TimeStamp <br/><br/> Number identifying the record time. As timestamp.</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Int64 TimeStamp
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

		/// <summary>Gets or sets the UsedInAR <br/><br/> Is this tax parameter used for AR?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean UsedInAR
		{
			get { return _usedInAR; }
			set
			{
				if (_usedInAR != value)
				{
					
					_usedInAR = value;
					OnPropertyChanged("UsedInAR");
				}
			}
		}

		/// <summary>Gets or sets the UsedInAP <br/><br/> Is this tax parameter used for AP?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean UsedInAP
		{
			get { return _usedInAP; }
			set
			{
				if (_usedInAP != value)
				{
					
					_usedInAP = value;
					OnPropertyChanged("UsedInAP");
				}
			}
		}

		/// <summary>Gets or sets the UsedInGL <br/><br/> Is this tax parameter used for GL?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean UsedInGL
		{
			get { return _usedInGL; }
			set
			{
				if (_usedInGL != value)
				{
					
					_usedInGL = value;
					OnPropertyChanged("UsedInGL");
				}
			}
		}

		/// <summary>Gets or sets the IsTaxIncluded <br/><br/> Is the tax included in the account?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean IsTaxIncluded
		{
			get { return _isTaxIncluded; }
			set
			{
				if (_isTaxIncluded != value)
				{
					
					_isTaxIncluded = value;
					OnPropertyChanged("IsTaxIncluded");
				}
			}
		}

		/// <summary>Gets or sets the TaxRateId <br/><br/> Foreign key which identify the TaxRate</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.Guid> TaxRateId
		{
			get { return _taxRateId; }
			set
			{
				if (_taxRateId != value)
				{
					ChangeTracker.RecordOriginalValue("TaxRateId", _taxRateId);
					if (!IsDeserializing)
					{
						if (TaxRate != null)
						{
							if(TaxRate.Id != value)
							{
								TaxRate = null;
							}
						}
					}
					_taxRateId = value;
					OnPropertyChanged("TaxRateId");
				}
			}
		}

		/// <summary>Gets or sets the TaxId <br/><br/> Foreign key which identify the Tax</summary>
		[GuidValidator(Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid TaxId
		{
			get { return _taxId; }
			set
			{
				if (_taxId != value)
				{
					ChangeTracker.RecordOriginalValue("TaxId", _taxId);
					if (!IsDeserializing)
					{
						if (Tax != null)
						{
							if(Tax.Id != value)
							{
								Tax = null;
							}
						}
					}
					_taxId = value;
					OnPropertyChanged("TaxId");
				}
			}
		}

		/// <summary>Gets or sets the AccountId <br/><br/> Foreign key which identify the account.</summary>
		[GuidValidator(Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid AccountId
		{
			get { return _accountId; }
			set
			{
				if (_accountId != value)
				{
					ChangeTracker.RecordOriginalValue("AccountId", _accountId);
					if (!IsDeserializing)
					{
						if (Account != null)
						{
							if(Account.Id != value)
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

		/// <summary>Gets or sets the PurchaseTax <br/><br/> Is this tax parameter used for purchase?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean PurchaseTax
		{
			get { return _purchaseTax; }
			set
			{
				if (_purchaseTax != value)
				{
					
					_purchaseTax = value;
					OnPropertyChanged("PurchaseTax");
				}
			}
		}

		/// <summary>Gets or sets the SalesTax <br/><br/> Is this tax parameter used for sales?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean SalesTax
		{
			get { return _salesTax; }
			set
			{
				if (_salesTax != value)
				{
					
					_salesTax = value;
					OnPropertyChanged("SalesTax");
				}
			}
		}

		/// <summary>Gets or sets the IsPurchaseAccount <br/><br/> Is this tax parameter used for purchase account?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean IsPurchaseAccount
		{
			get { return _isPurchaseAccount; }
			set
			{
				if (_isPurchaseAccount != value)
				{
					
					_isPurchaseAccount = value;
					OnPropertyChanged("IsPurchaseAccount");
				}
			}
		}

		/// <summary>Gets or sets the IsSalesAccount <br/><br/> Is this tax parameter used for sales account?</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Boolean IsSalesAccount
		{
			get { return _isSalesAccount; }
			set
			{
				if (_isSalesAccount != value)
				{
					
					_isSalesAccount = value;
					OnPropertyChanged("IsSalesAccount");
				}
			}
		}

		/// <summary>Represents a navigation property of the many side of a relationship.</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Account Account
		{
			get { return _account; }
			set
			{
				if (_account != value)
				{
					var previous = _account;
					_account = value;
					FixupAccount(previous);
					OnNavigationPropertyChanged("Account");
				}
			}
		}

		/// <summary>Represents a navigation property of the many side of a relationship.</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Tax Tax
		{
			get { return _tax; }
			set
			{
				if (_tax != value)
				{
					var previous = _tax;
					_tax = value;
					FixupTax(previous);
					OnNavigationPropertyChanged("Tax");
				}
			}
		}

		/// <summary>Represents a navigation property of the many side of a relationship.</summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TaxRate TaxRate
		{
			get { return _taxRate; }
			set
			{
				if (_taxRate != value)
				{
					var previous = _taxRate;
					_taxRate = value;
					FixupTaxRate(previous);
					OnNavigationPropertyChanged("TaxRate");
				}
			}
		}

		#region INotifyPropertyChanged Members


		/// <summary>Raises the PropertyChanged event.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((ChangeTracker.State != ObjectState.Added) && (ChangeTracker.State != ObjectState.Deleted))
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>Raises the PropertyChanged event for a navigation property.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary> Occurs when a property value changes.</summary>
		private event PropertyChangedEventHandler _propertyChanged;
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		#endregion
		#region IObjectWithChangeTracker Members


		/// <summary>Gets the ChangeTracker for the current object. </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}

		/// <summary>Handles the ObjectStateChanging event of the ChangeTracker control.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		#endregion

		#region Methods
		/// <summary> Gets a value indicating whether this instance is deserializing.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing {get; private set;}

		/// <summary>Handles the on deserializing event</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		/// <summary>Handles the on deserialization event</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		/// <summary> Gets a value indicating whether this instance is serializing.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }

		/// <summary>Handles the on serializing event</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		/// <summary>Handles the on serialized event</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false ;
		}


		/// <summary>Clears the navigation properties.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			Account  = null;
			Tax  = null;
			TaxRate  = null;
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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


		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupTax(Tax previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (Tax != null)
			{
				TaxId = Tax.Id;
			}
			else 
			{
				TaxId = Guid.Empty;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Tax")
					&& (ChangeTracker.OriginalValues["Tax"] == Tax))
				{
					ChangeTracker.OriginalValues.Remove("Tax");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Tax", previousValue);
				}
				if (Tax != null)
				{
					if (!Tax.ChangeTracker.ChangeTrackingEnabled)
					{
						Tax.StartTracking();
					}
				}
			}
		}


		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupTaxRate(TaxRate previousValue, bool skipKeys=false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (TaxRate != null)
			{
				TaxRateId = TaxRate.Id;
			}
			else if(!skipKeys)
			{
				TaxRateId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("TaxRate")
					&& (ChangeTracker.OriginalValues["TaxRate"] == TaxRate))
				{
					ChangeTracker.OriginalValues.Remove("TaxRate");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("TaxRate", previousValue);
				}
				if (TaxRate != null)
				{
					if (!TaxRate.ChangeTracker.ChangeTrackingEnabled)
					{
						TaxRate.StartTracking();
					}
				}
			}
		}


		/// <summary> Validates this instance.</summary>
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<AccountTaxParameter>(this, null, IPocoExtension.GetAllRulesets<AccountTaxParameter>(this));
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get{ return "";}
		}
		#endregion
	}
}

#pragma warning restore 1591
