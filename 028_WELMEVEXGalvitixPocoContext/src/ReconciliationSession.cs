namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Account))]
	[KnownType(typeof(WELMEVEX.Galvitix.PocoContext.TransactionLine))]
    [DataContract(IsReference=true)]
    public class ReconciliationSession : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<String, Object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ReconciliationSession()
		{
			_id = Guid.NewGuid();
			MethodInfo extensionMethod = this.GetType().GetMethod("ExtraInitialize", BindingFlags.Public | BindingFlags.Instance);
			if (extensionMethod != null) extensionMethod.Invoke(this, null);
		}

        #region Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<String, Object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                    extendedColumns = new Dictionary<String, Object> ();
                return extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed.");
                        }
                    }
                    _id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [DataMember(EmitDefaultValue = false)]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _timeStamp;

        [DataMember(EmitDefaultValue = false)]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[GuidValidator(Ruleset = "Graph")]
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
                        if (this.Account != null)
                        {
                            if (this.Account.Id != value)
                            {
                                this.Account = null;
                            }
                        }
                    }
                    _accountId = value;
                    this.OnPropertyChanged("AccountId");
                }
            }
        }
        private System.Guid _accountId;

        [DataMember(EmitDefaultValue = false)]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.DateTime Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }
        private System.DateTime _date;

        [DataMember(EmitDefaultValue = false)]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorReconciliationSessionBalanceOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        public decimal Balance
        {
            get { return _balance; }
            set
            {
                if (_balance != value)
                {
                    _balance = value;
                    this.OnPropertyChanged("Balance");
                }
            }
        }
        private decimal _balance;

        [DataMember(EmitDefaultValue = false)]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsDateActive
        {
            get { return _isDateActive; }
            set
            {
                if (_isDateActive != value)
                {
                    _isDateActive = value;
                    this.OnPropertyChanged("IsDateActive");
                }
            }
        }
        private bool _isDateActive;

        #endregion
        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Galvitix.PocoContext.Account Account
        {
            get { return _account; }
            set
            {
                if (!Object.ReferenceEquals(_account, value))
                {
                    var previousValue = _account;
                    _account = value;
                    FixupAccount(previousValue);
                    OnNavigationPropertyChanged("Account");
                }
            }
        }
        private WELMEVEX.Galvitix.PocoContext.Account _account;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]

		[ObjectCollectionValidator(typeof(WELMEVEX.Galvitix.PocoContext.TransactionLine), Ruleset = "Graph")]
		public TrackableCollection<WELMEVEX.Galvitix.PocoContext.TransactionLine> TransactionLines
		{
			get
			{
				if (_transactionLines == null)
				{
					_transactionLines = new TrackableCollection<WELMEVEX.Galvitix.PocoContext.TransactionLine>();
					_transactionLines.CollectionChanged += FixupTransactionLines;
				}
				return _transactionLines;
			}
            set
            {
                if (!Object.ReferenceEquals(_transactionLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {

                        throw new InvalidOperationException("Cannot set the FK property of a tracked relationship.");

                    }

                    if (_transactionLines != null)
                    {
                        _transactionLines.CollectionChanged -= FixupTransactionLines;
                    }

                    _transactionLines = value;

                    if (_transactionLines != null)
                    {
                        _transactionLines.CollectionChanged += FixupTransactionLines;
                    }

                    OnNavigationPropertyChanged("TransactionLines");
                }
            }
		}
		private TrackableCollection<WELMEVEX.Galvitix.PocoContext.TransactionLine> _transactionLines;

        #endregion
        #region ChangeTracking

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Serialization

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion
        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties() 
        {
			this.Account = null;
			this.TransactionLines.Clear();
		}
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupAccount(Account previousValue)
		{
            if (IsDeserializing)
            {
                return;
            }

            if(this.Account != null)
            {
				AccountId = this.Account.Id;
            }
            else
            {
				AccountId = System.Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Account") && ChangeTracker.OriginalValues["Account"] == this.Account)
            {
                    ChangeTracker.OriginalValues.Remove("Account");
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
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
					item.ReconciliationSession = this;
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
                    if (ReferenceEquals(item.ReconciliationSession, this))
					{
						item.ReconciliationSession = null;
					}
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
                    }
                }
			}
		}
         
        #endregion
        #region IPoco
	
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
        {
            return this.Validate<ReconciliationSession>(null, this.GetAllRulesets());
        }
 
        #endregion
		#region Etag
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
        {
            get { return "Filter=Id eq guid'{0}'"; }
        }
         
        #endregion
    }
}
