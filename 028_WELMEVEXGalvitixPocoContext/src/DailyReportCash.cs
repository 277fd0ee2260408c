using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
	[KnownType(typeof(DailyReportAccountingSetup))]
	[KnownType(typeof(CashTransaction))]
    public class DailyReportCash : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public DailyReportCash()
    	{
    		id = Guid.NewGuid();
    		MethodInfo initializeMethod = GetType().GetMethod("InitializeMethodName", BindingFlags.Instance | BindingFlags.Public);
    		if (initializeMethod != null)
    		{
    			initializeMethod.Invoke(this, null);
    		}
    	}

        #region Primitive Properties
    
        [DataMember(EmitDefaultValue=false)]
    	private Dictionary<string, object> extendedColumns;
        
        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
    	{
			get { return ChangeTracker.State; }
    	}
    
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false, Order=99)]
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
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public Guid Id 
        {
            get { return id; }
            set
            {
    			if (id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
					}
					id = value;
					OnPropertyChanged("Id");
				}
            }
    	}
    	private Guid id;
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public long TimeStamp 
        {
            get { return timeStamp; }
            set
            {
    			if (timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
					timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
            }
    	}
    	private long timeStamp;
    
    	private Guid cashTransactionId;
    
        #endregion
    
        #region Navigation Properties
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[GuidValidator(Ruleset = "Graph")]
    	public Guid CashTransactionId 
        {
            get { return cashTransactionId; }
            set
            {
    			if (cashTransactionId != value)
				{
					ChangeTracker.RecordOriginalValue("CashTransactionId", cashTransactionId);
					if (!IsDeserializing)
					{
						if (CashTransaction != null)
						{
							if (CashTransaction.Id != value)
							{
								CashTransaction = null;
							}
						}
					}
					cashTransactionId = value;
					OnPropertyChanged("CashTransactionId");
				}
            }
		}
    
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public Guid? DailyReportAccountingSetupId 
        {
            get { return dailyReportAccountingSetupId; }
            set
            {
    			if (dailyReportAccountingSetupId != value)
				{
					ChangeTracker.RecordOriginalValue("DailyReportAccountingSetupId", dailyReportAccountingSetupId);
					if (!IsDeserializing)
					{
						if (DailyReportAccountingSetup != null)
						{
							if (DailyReportAccountingSetup.Id != value)
							{
								DailyReportAccountingSetup = null;
							}
						}
					}
					dailyReportAccountingSetupId = value;
					OnPropertyChanged("DailyReportAccountingSetupId");
				}
            }
		}
    	private Guid? dailyReportAccountingSetupId;
    
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public CashTransaction CashTransaction
    	{
    		get { return cashTransaction; }
    		set
    		{
				if (!ReferenceEquals(cashTransaction, value))
				{
	                var previousValue = cashTransaction;
					cashTransaction = value;
					FixupCashTransaction(previousValue);
					OnNavigationPropertyChanged("CashTransaction");
				}
			}
		}
    	private CashTransaction cashTransaction;
    
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public DailyReportAccountingSetup DailyReportAccountingSetup
    	{
    		get { return dailyReportAccountingSetup; }
    		set
    		{
				if (!ReferenceEquals(dailyReportAccountingSetup, value))
				{
	                var previousValue = dailyReportAccountingSetup;
					dailyReportAccountingSetup = value;
					FixupDailyReportAccountingSetup(previousValue);
					OnNavigationPropertyChanged("DailyReportAccountingSetup");
				}
			}
		}
    	private DailyReportAccountingSetup dailyReportAccountingSetup;
    
        #endregion

        #region ChangeTracking

        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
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

		private PropertyChangedEventHandler _propertyChanged;
  
		private ObjectChangeTracker _changeTracker;

		[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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

		[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		private bool _isDeserializing;
        
        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

		[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
            IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

        private bool _isSerializing;
        
        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

     	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			CashTransaction = null;
			DailyReportAccountingSetup = null;
		}

		[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	private void FixupCashTransaction(CashTransaction previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (CashTransaction != null)
    		{
    			CashTransactionId = CashTransaction.Id;
    		}
    		else
    		{
    			CashTransactionId = System.Guid.Empty;
    		}
    
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("CashTransaction")
					&& ChangeTracker.OriginalValues["CashTransaction"] == CashTransaction)
				{				
					ChangeTracker.OriginalValues.Remove("CashTransaction");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("CashTransaction", previousValue);
				}
				if (CashTransaction != null && !CashTransaction.ChangeTracker.ChangeTrackingEnabled)
				{
					CashTransaction.StartTracking();
				}
			}
    	}
    
		[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	private void FixupDailyReportAccountingSetup(DailyReportAccountingSetup previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.DailyReportCashes.Contains(this))
    		{
    			previousValue.DailyReportCashes.Remove(this);
    		}
    
    		if (DailyReportAccountingSetup != null)
    		{
    			if (!DailyReportAccountingSetup.DailyReportCashes.Contains(this))
    			{
    				DailyReportAccountingSetup.DailyReportCashes.Add(this);
    			}
    
				DailyReportAccountingSetupId = DailyReportAccountingSetup.Id;
    		}   		
    		else if (!skipKeys)
    		{
				DailyReportAccountingSetupId = null;
    		}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("DailyReportAccountingSetup")
					&& ChangeTracker.OriginalValues["DailyReportAccountingSetup"] == DailyReportAccountingSetup)
				{				
					ChangeTracker.OriginalValues.Remove("DailyReportAccountingSetup");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("DailyReportAccountingSetup", previousValue);
				}
				if (DailyReportAccountingSetup != null && !DailyReportAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
				{
					DailyReportAccountingSetup.StartTracking();
				}
			}
    	}
    
        #endregion
    
    	[ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public ValidationResults Validate()
    	{
    		return this.Validate<DailyReportCash>(null, this.GetAllRulesets<DailyReportCash>());
    	}
    
        #region ISearchable Members
    
        [ExcludeFromCodeCoverage]
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	public string SearchQuery { get { return ""; } }
    
        #endregion
    }
}
