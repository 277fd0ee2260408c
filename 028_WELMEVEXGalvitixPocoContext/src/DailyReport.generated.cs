namespace WELMEVEX.Galvitix.PocoContext
{	
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;				
	using System.Collections.Specialized;
	using Microsoft.Practices.EnterpriseLibrary.Validation;		
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	// Daily Report
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[KnownType(typeof(DailyReportAccountingSetup))]
	[UpdateType(typeof(DailyReportReceipt))]
	[UpdateType(typeof(DailyReportCash))]
	[UpdateType(typeof(DailyReportAccountingSetup))]
	[UpdateType(typeof(DailyReportSettlement))]
	[UpdateType(typeof(DailyReportEntry))]
	[DataContract(IsReference=true)]
	public partial class DailyReport : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Constructor
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public DailyReport()
		{
			_Id = System.Guid.NewGuid();
			System.Reflection.MethodInfo initializer = GetType().GetMethod("Initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}
		#endregion
		
		#region Primitive Properties
		
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.Guid Id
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
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("It is not possible to change the value of an entity's primary key when that entity participates in a relationship unless change-tracking is disabled. If you need to change a primary key value, either disable change-tracking or else first detach the entity from the ObjectContext, change the key value, and then reattach the entity to the ObjectContext.");
					}
					_Id = value;
					OnPropertyChanged("Id");					
				}
			}
		}
		private System.Guid _Id;
		
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public long TimeStamp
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
		private long _TimeStamp;
		
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.DateTime Date
		{
			get
			{
				return _Date;
			}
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
		
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 64, MessageTemplateResourceName = "ErrorDailyReportLastStepCompletedLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorDailyReportLastStepCompletedLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.String LastStepCompleted
		{
			get
			{
				return _LastStepCompleted;
			}
			set
			{
				if (_LastStepCompleted != value)
				{
					_LastStepCompleted = value;
					OnPropertyChanged("LastStepCompleted");					
				}
			}
		}
		private System.String _LastStepCompleted;
		
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 64, MessageTemplateResourceName = "ErrorDailyReportTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorDailyReportTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.String Type
		{
			get
			{
				return _Type;
			}
			set
			{
				if (_Type != value)
				{
					_Type = value;
					OnPropertyChanged("Type");					
				}
			}
		}
		private System.String _Type;
		
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.Int32 Number
		{
			get
			{
				return _Number;
			}
			set
			{
				if (_Number != value)
				{
					_Number = value;
					OnPropertyChanged("Number");					
				}
			}
		}
		private System.Int32 _Number;
		
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.Boolean IsDateActive
		{
			get
			{
				return _IsDateActive;
			}
			set
			{
				if (_IsDateActive != value)
				{
					_IsDateActive = value;
					OnPropertyChanged("IsDateActive");					
				}
			}
		}
		private System.Boolean _IsDateActive;
		
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorDailyReportStartedByLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName = "ErrorDailyReportStartedByLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.String StartedBy
		{
			get
			{
				return _StartedBy;
			}
			set
			{
				if (_StartedBy != value)
				{
					_StartedBy = value;
					OnPropertyChanged("StartedBy");					
				}
			}
		}
		private System.String _StartedBy;
		
		[IgnoreNulls]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, 255, MessageTemplateResourceName = "ErrorDailyReportClosedByLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.String ClosedBy
		{
			get
			{
				return _ClosedBy;
			}
			set
			{
				if (_ClosedBy != value)
				{
					_ClosedBy = value;
					OnPropertyChanged("ClosedBy");					
				}
			}
		}
		private System.String _ClosedBy;
		
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public System.DateTime StartedDate
		{
			get
			{
				return _StartedDate;
			}
			set
			{
				if (_StartedDate != value)
				{
					_StartedDate = value;
					OnPropertyChanged("StartedDate");					
				}
			}
		}
		private System.DateTime _StartedDate;
		#endregion		
		
		#region Navigation Properties
		
		[ObjectCollectionValidator(typeof(DailyReportAccountingSetup), Ruleset = "Graph")]
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public TrackableCollection<DailyReportAccountingSetup> DailyReportAccountingSetups
		{
			get
			{
				if (_DailyReportAccountingSetups == null)
				{
					_DailyReportAccountingSetups = new TrackableCollection<DailyReportAccountingSetup>();
					_DailyReportAccountingSetups.CollectionChanged += FixupDailyReportAccountingSetups;
				}
				return _DailyReportAccountingSetups;
			}
			set
			{
				if (!ReferenceEquals(_DailyReportAccountingSetups, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled.");
					}
					if (_DailyReportAccountingSetups != null)
					{
						_DailyReportAccountingSetups.CollectionChanged -= FixupDailyReportAccountingSetups;
					}
					_DailyReportAccountingSetups = value;
					if (_DailyReportAccountingSetups != null)
					{
						_DailyReportAccountingSetups.CollectionChanged += FixupDailyReportAccountingSetups;
					}
					OnNavigationPropertyChanged("DailyReportAccountingSetups");
				}
			}
		}
		private TrackableCollection<DailyReportAccountingSetup> _DailyReportAccountingSetups;
		#endregion

		#region ChangeTracking
		#region INotifyPropertyChanged Members
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
		
		[field : NonSerialized()]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		private event PropertyChangedEventHandler PropertyChanged;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}        
		#endregion		
		#region ObjectState
		
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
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
		private ObjectChangeTracker _ChangeTracker;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected bool IsDeserializing
        {
			get;
            private set;
		}
		
		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]        
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;		
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected bool IsSerializing
        {
			get;
            private set;          
        }
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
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
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			DailyReportAccountingSetups.Clear();
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		private void FixupDailyReportAccountingSetups(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (DailyReportAccountingSetup item in e.NewItems)
				{
					item.DailyReport = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("DailyReportAccountingSetups", item);
					}
				}
			}
			
			if (e.OldItems != null)
			{
				foreach (DailyReportAccountingSetup item in e.OldItems)
				{
					if (ReferenceEquals(item.DailyReport, this))
					{
						item.DailyReport = null;
					}
					
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("DailyReportAccountingSetups", item);
					}
				}
			}
		}        
		#endregion		
		#region Extended Properties

		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		private Dictionary<string, object> extendedColumns;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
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
		
		#endregion
		#region Metadata
		
		[DataMember(EmitDefaultValue=false, Order=99)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }
		#endregion
		#endregion		
		#region Validation
		
		/// <summary>
		/// Validates the Poco against all of its rulesets.
		/// </summary>
		/// <returns>The validation results.</returns>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public ValidationResults Validate()
		{
			return this.Validate<DailyReport>(null, this.GetAllRulesets<DailyReport>());						
		}  
		#endregion
		#region ISearchable implementation
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.DAILYREPORT_PROPERTY__SEARCH_QUERY;
			}
		}
		#endregion
	}
}
