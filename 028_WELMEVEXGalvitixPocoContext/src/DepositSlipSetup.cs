namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Collections.Specialized;
	using global::WELMEVEX.Core.Poco;
	using global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	
	/// <summary>
	/// There are no comments for DepositSlipSetup in the schema.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is considered Generated Code")]
	[DataContract(IsReference = true)]
	[KnownType(typeof(Period))]
	[KnownType(typeof(Account))]
	[KnownType(typeof(AccountingBatch))]
	[KnownType(typeof(DepositSlip))]
	[KnownType(typeof(DepositSlipSetupPaymentMode))]
	[UpdateTypeAttribute(typeof(DepositSlipSetupPaymentMode))]
	public class DepositSlipSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public DepositSlipSetup() 
		{ 
			_id = System.Guid.NewGuid();
			// OnCreated?.
	        MethodInfo onCreatedMethodInfo = this.GetType().GetMethod("OnCreated", BindingFlags.Instance | BindingFlags.Public);
	        if(onCreatedMethodInfo != null)
	        {
	            onCreatedMethodInfo.Invoke(this, null);
	        }
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State 
		{
			get { return ChangeTracker.State; }
		}
		
		/// <summary>
		/// Metadata about the POCO for client POCOs
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
               get { return _metadata; }
               set { _metadata = value; }
               }             
		private PocoMetadata _metadata;
		
		/// <summary>
		/// Support for adding dynamically-added columns
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if(_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string, object>();
				}
 
				return _extendedColumns;
			}
		}
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;

		/// <summary>
		/// There are no comments for Property Id in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Guid Id
		{
			get { return _id; }
			set
			{
				if (this._id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the added state.");
						}
					}

					this._id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private global::System.Guid _id;
		/// <summary>
		/// There are no comments for Property TimeStamp in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Int64 TimeStamp
		{
			get { return _timeStamp; }
			set
			{
				if (this._timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
					this._timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private global::System.Int64 _timeStamp;
		/// <summary>
		/// There are no comments for Property TransfertToGLType in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDepositSlipSetupTransfertToGLTypeLength_")]
		[ExcludeFromCodeCoverage]
		[NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorDepositSlipSetupTransfertToGLTypeLength_")]
		[DataMember(EmitDefaultValue = false)]
		public global::System.String TransfertToGLType
		{
			get { return _transfertToGLType; }
			set
			{
				if (this._transfertToGLType != value)
				{
					this._transfertToGLType = value;
					OnPropertyChanged("TransfertToGLType");
				}
			}
		}
		private global::System.String _transfertToGLType;
		/// <summary>
		/// There are no comments for Property TransfertPeriodId in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Guid? TransfertPeriodId
		{
			get { return _transfertPeriodId; }
			set
			{
				if (this._transfertPeriodId != value)
				{
					ChangeTracker.RecordOriginalValue("TransfertPeriodId", this._transfertPeriodId);
					if (!IsDeserializing)
					{
						if (this.TransfertPeriod != null && this.TransfertPeriod.Id != value)
						{
							this.TransfertPeriod = null;
						}
					}
					this._transfertPeriodId = value;
					OnPropertyChanged("TransfertPeriodId");
				}
			}
		}
		private global::System.Guid? _transfertPeriodId;
		/// <summary>
		/// There are no comments for Property TransfertAccountingBatchId in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Guid? TransfertAccountingBatchId
		{
			get { return _transfertAccountingBatchId; }
			set
			{
				if (this._transfertAccountingBatchId != value)
				{
					ChangeTracker.RecordOriginalValue("TransfertAccountingBatchId", this._transfertAccountingBatchId);
					if (!IsDeserializing)
					{
						if (this.TransfertAccountingBatch != null && this.TransfertAccountingBatch.Id != value)
						{
							this.TransfertAccountingBatch = null;
						}
					}
					this._transfertAccountingBatchId = value;
					OnPropertyChanged("TransfertAccountingBatchId");
				}
			}
		}
		private global::System.Guid? _transfertAccountingBatchId;
		/// <summary>
		/// There are no comments for Property CashDifferenceAccountId in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Guid? CashDifferenceAccountId
		{
			get { return _cashDifferenceAccountId; }
			set
			{
				if (this._cashDifferenceAccountId != value)
				{
					ChangeTracker.RecordOriginalValue("CashDifferenceAccountId", this._cashDifferenceAccountId);
					if (!IsDeserializing)
					{
						if (this.CashDifferenceAccount != null && this.CashDifferenceAccount.Id != value)
						{
							this.CashDifferenceAccount = null;
						}
					}
					this._cashDifferenceAccountId = value;
					OnPropertyChanged("CashDifferenceAccountId");
				}
			}
		}
		private global::System.Guid? _cashDifferenceAccountId;
		/// <summary>
		/// There are no comments for Property IsActive in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsActive
		{
			get { return _isActive; }
			set
			{
				if (this._isActive != value)
				{
					this._isActive = value;
					OnPropertyChanged("IsActive");
				}
			}
		}
		private global::System.Boolean _isActive;
		/// <summary>
		/// There are no comments for Property DefaultDepositSlipId in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Guid? DefaultDepositSlipId
		{
			get { return _defaultDepositSlipId; }
			set
			{
				if (this._defaultDepositSlipId != value)
				{
					ChangeTracker.RecordOriginalValue("DefaultDepositSlipId", this._defaultDepositSlipId);
					if (!IsDeserializing)
					{
						if (this.DefaultDepositSlip != null && this.DefaultDepositSlip.Id != value)
						{
							this.DefaultDepositSlip = null;
						}
					}
					this._defaultDepositSlipId = value;
					OnPropertyChanged("DefaultDepositSlipId");
				}
			}
		}
		private global::System.Guid? _defaultDepositSlipId;
		/// <summary>
		/// There are no comments for Property IsCustomerNumberDisplayed in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsCustomerNumberDisplayed
		{
			get { return _isCustomerNumberDisplayed; }
			set
			{
				if (this._isCustomerNumberDisplayed != value)
				{
					this._isCustomerNumberDisplayed = value;
					OnPropertyChanged("IsCustomerNumberDisplayed");
				}
			}
		}
		private global::System.Boolean _isCustomerNumberDisplayed;
		/// <summary>
		/// There are no comments for Property IsTransactionNumberDisplayed in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsTransactionNumberDisplayed
		{
			get { return _isTransactionNumberDisplayed; }
			set
			{
				if (this._isTransactionNumberDisplayed != value)
				{
					this._isTransactionNumberDisplayed = value;
					OnPropertyChanged("IsTransactionNumberDisplayed");
				}
			}
		}
		private global::System.Boolean _isTransactionNumberDisplayed;
		/// <summary>
		/// There are no comments for Property IsDescriptionDisplayed in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsDescriptionDisplayed
		{
			get { return _isDescriptionDisplayed; }
			set
			{
				if (this._isDescriptionDisplayed != value)
				{
					this._isDescriptionDisplayed = value;
					OnPropertyChanged("IsDescriptionDisplayed");
				}
			}
		}
		private global::System.Boolean _isDescriptionDisplayed;
		/// <summary>
		/// There are no comments for Property IsPaymentModeDisplayed in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsPaymentModeDisplayed
		{
			get { return _isPaymentModeDisplayed; }
			set
			{
				if (this._isPaymentModeDisplayed != value)
				{
					this._isPaymentModeDisplayed = value;
					OnPropertyChanged("IsPaymentModeDisplayed");
				}
			}
		}
		private global::System.Boolean _isPaymentModeDisplayed;
		/// <summary>
		/// There are no comments for Property IsSummaryReportPrinted in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsSummaryReportPrinted
		{
			get { return _isSummaryReportPrinted; }
			set
			{
				if (this._isSummaryReportPrinted != value)
				{
					this._isSummaryReportPrinted = value;
					OnPropertyChanged("IsSummaryReportPrinted");
				}
			}
		}
		private global::System.Boolean _isSummaryReportPrinted;
		/// <summary>
		/// There are no comments for Property IsSummaryCashPrinted in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsSummaryCashPrinted
		{
			get { return _isSummaryCashPrinted; }
			set
			{
				if (this._isSummaryCashPrinted != value)
				{
					this._isSummaryCashPrinted = value;
					OnPropertyChanged("IsSummaryCashPrinted");
				}
			}
		}
		private global::System.Boolean _isSummaryCashPrinted;
		/// <summary>
		/// There are no comments for Property IsSummaryEntryPrinted in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsSummaryEntryPrinted
		{
			get { return _isSummaryEntryPrinted; }
			set
			{
				if (this._isSummaryEntryPrinted != value)
				{
					this._isSummaryEntryPrinted = value;
					OnPropertyChanged("IsSummaryEntryPrinted");
				}
			}
		}
		private global::System.Boolean _isSummaryEntryPrinted;
		/// <summary>
		/// There are no comments for Property IsDetailledReportPrinted in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public global::System.Boolean IsDetailledReportPrinted
		{
			get { return _isDetailledReportPrinted; }
			set
			{
				if (this._isDetailledReportPrinted != value)
				{
					this._isDetailledReportPrinted = value;
					OnPropertyChanged("IsDetailledReportPrinted");
				}
			}
		}
		private global::System.Boolean _isDetailledReportPrinted;

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		/// <summary>
		/// There are no comments for TransfertPeriodReference in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Period TransfertPeriod
		{
			get { return _transfertPeriod; }
			set
			{ 
				if (!ReferenceEquals(_transfertPeriod, value))
				{
					var previousValue = _transfertPeriod;
					_transfertPeriod = value;
					FixupTransfertPeriod(previousValue);
					OnNavigationPropertyChanged("TransfertPeriod");
				}
			}
		}
		
		private Period _transfertPeriod;
		/// <summary>
		/// There are no comments for TransfertAccountingBatchReference in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public AccountingBatch TransfertAccountingBatch
		{
			get { return _transfertAccountingBatch; }
			set
			{ 
				if (!ReferenceEquals(_transfertAccountingBatch, value))
				{
					var previousValue = _transfertAccountingBatch;
					_transfertAccountingBatch = value;
					FixupTransfertAccountingBatch(previousValue);
					OnNavigationPropertyChanged("TransfertAccountingBatch");
				}
			}
		}
		
		private AccountingBatch _transfertAccountingBatch;
		/// <summary>
		/// There are no comments for CashDifferenceAccountReference in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Account CashDifferenceAccount
		{
			get { return _cashDifferenceAccount; }
			set
			{ 
				if (!ReferenceEquals(_cashDifferenceAccount, value))
				{
					var previousValue = _cashDifferenceAccount;
					_cashDifferenceAccount = value;
					FixupCashDifferenceAccount(previousValue);
					OnNavigationPropertyChanged("CashDifferenceAccount");
				}
			}
		}
		
		private Account _cashDifferenceAccount;
		/// <summary>
		/// There are no comments for DepositSlipSetupPaymentModes in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(DepositSlipSetupPaymentMode), Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public TrackableCollection<DepositSlipSetupPaymentMode> DepositSlipSetupPaymentModes
		{
			get
			{
				if (_depositSlipSetupPaymentModes == null)
				{
					_depositSlipSetupPaymentModes = new TrackableCollection<DepositSlipSetupPaymentMode>();
					_depositSlipSetupPaymentModes.CollectionChanged += FixupDepositSlipSetupPaymentModes;
				}
				return _depositSlipSetupPaymentModes;
			}
			set
			{
				if (!ReferenceEquals(_depositSlipSetupPaymentModes, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
					}
				
					if (_depositSlipSetupPaymentModes != null)
					{
						_depositSlipSetupPaymentModes.CollectionChanged -= FixupDepositSlipSetupPaymentModes;
					}
					_depositSlipSetupPaymentModes = value;
					if (_depositSlipSetupPaymentModes != null)
					{
						_depositSlipSetupPaymentModes.CollectionChanged += FixupDepositSlipSetupPaymentModes;
					}
					OnNavigationPropertyChanged("DepositSlipSetupPaymentModes");
				}
			}
		}
		private TrackableCollection<DepositSlipSetupPaymentMode> _depositSlipSetupPaymentModes;
		/// <summary>
		/// There are no comments for DefaultDepositSlipReference in the schema.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public DepositSlip DefaultDepositSlip
		{
			get { return _defaultDepositSlip; }
			set
			{ 
				if (!ReferenceEquals(_defaultDepositSlip, value))
				{
					var previousValue = _defaultDepositSlip;
					_defaultDepositSlip = value;
					FixupDefaultDepositSlip(previousValue);
					OnNavigationPropertyChanged("DefaultDepositSlip");
				}
			}
		}
		
		private DepositSlip _defaultDepositSlip;
		
		private PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{ 
				if(_changeTracker == null)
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
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		private bool _isDeserializing;
		/// <summary>
		/// True if this object is currently being deserialized
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]protected bool IsDeserializing 
		{ 
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		private bool _isSerializing;
		/// <summary>
		/// True if this object is currently being serialized
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]protected bool IsSerializing 
		{ 
			get { return _isSerializing; }
			private set { _isSerializing = value; }
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		
		#endregion
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			CashDifferenceAccount = null;
			TransfertAccountingBatch = null;
			TransfertPeriod = null;
			DepositSlipSetupPaymentModes.Clear();
			DefaultDepositSlip = null;
		}
		#region Association Fixup
		
	    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupCashDifferenceAccount(Account previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (CashDifferenceAccount != null)
			{
				CashDifferenceAccountId = CashDifferenceAccount.Id;
			}
			else if (!skipKeys)
			{
                CashDifferenceAccountId = null;
			}
            
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("CashDifferenceAccount")
					&& ReferenceEquals(ChangeTracker.OriginalValues["CashDifferenceAccount"], CashDifferenceAccount))
				{
					ChangeTracker.OriginalValues.Remove("CashDifferenceAccount");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("CashDifferenceAccount", previousValue);
				}
				if (CashDifferenceAccount != null) 
				{
					if (!CashDifferenceAccount.ChangeTracker.ChangeTrackingEnabled)
					{
						CashDifferenceAccount.StartTracking();
					}
				}
			}
		}
		
	    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupTransfertAccountingBatch(AccountingBatch previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (TransfertAccountingBatch != null)
			{
				TransfertAccountingBatchId = TransfertAccountingBatch.Id;
			}
			else if (!skipKeys)
			{
                TransfertAccountingBatchId = null;
			}
            
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("TransfertAccountingBatch")
					&& ReferenceEquals(ChangeTracker.OriginalValues["TransfertAccountingBatch"], TransfertAccountingBatch))
				{
					ChangeTracker.OriginalValues.Remove("TransfertAccountingBatch");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("TransfertAccountingBatch", previousValue);
				}
				if (TransfertAccountingBatch != null) 
				{
					if (!TransfertAccountingBatch.ChangeTracker.ChangeTrackingEnabled)
					{
						TransfertAccountingBatch.StartTracking();
					}
				}
			}
		}
		
	    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupTransfertPeriod(Period previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (TransfertPeriod != null)
			{
				TransfertPeriodId = TransfertPeriod.Id;
			}
			else if (!skipKeys)
			{
                TransfertPeriodId = null;
			}
            
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("TransfertPeriod")
					&& ReferenceEquals(ChangeTracker.OriginalValues["TransfertPeriod"], TransfertPeriod))
				{
					ChangeTracker.OriginalValues.Remove("TransfertPeriod");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("TransfertPeriod", previousValue);
				}
				if (TransfertPeriod != null) 
				{
					if (!TransfertPeriod.ChangeTracker.ChangeTrackingEnabled)
					{
						TransfertPeriod.StartTracking();
					}
				}
			}
		}
		
	    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupDepositSlipSetupPaymentModes(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (DepositSlipSetupPaymentMode item in e.NewItems)
				{
					item.DepositSlipSetupId = this.Id;
	
					if (ChangeTracker.ChangeTrackingEnabled)
					{
					   if(!item.ChangeTracker.ChangeTrackingEnabled)
					   {
						   item.StartTracking();
					   }
					   
					   ChangeTracker.RecordAdditionToCollectionProperties("DepositSlipSetupPaymentModes", item);
					   
					}
	
				}
			}
			if (e.OldItems != null)
			{
				foreach (DepositSlipSetupPaymentMode item in e.OldItems)
				{
				    if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("DepositSlipSetupPaymentModes", item);
					}

				}
			}
		}
		
	    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupDefaultDepositSlip(DepositSlip previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (DefaultDepositSlip != null)
			{
				DefaultDepositSlipId = DefaultDepositSlip.Id;
			}
			else if (!skipKeys)
			{
                DefaultDepositSlipId = null;
			}
            
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("DefaultDepositSlip")
					&& ReferenceEquals(ChangeTracker.OriginalValues["DefaultDepositSlip"], DefaultDepositSlip))
				{
					ChangeTracker.OriginalValues.Remove("DefaultDepositSlip");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("DefaultDepositSlip", previousValue);
				}
				if (DefaultDepositSlip != null) 
				{
					if (!DefaultDepositSlip.ChangeTracker.ChangeTrackingEnabled)
					{
						DefaultDepositSlip.StartTracking();
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Validates this instance.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate<DepositSlipSetup>(null, this.GetAllRulesets());
		}
		
		/// <summary>
		/// The Search Query used to retrieve Search Data for the specific POCO type 
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get { return @"select TransfertToGLType as EntityName from DepositSlipSetup where Id = @0";}
		}
	}
}
