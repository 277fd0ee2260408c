using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Galvitix.PocoContext.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	[KnownType(typeof(Account))]
	[KnownType(typeof(Period))]
	public class AccountingSetup : global::WELMEVEX.Core.Poco.IObjectWithChangeTracker,global::WELMEVEX.Core.Poco.IPoco,global::WELMEVEX.Core.Poco.ISearchable, INotifyPropertyChanged
	{
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public AccountingSetup()
		{
			_id = System.Guid.NewGuid();
			System.Reflection.MethodInfo initializer = GetType().GetMethod("PLACEHOLDER_INITIALIZER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Core.Poco.ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

		#region Primitive Properties

		private PocoMetadata _metadata;
		
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;

		[DataMember(EmitDefaultValue=false,Order=99)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Core.Poco.PocoMetadata Metadata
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

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		
		
		
        private System.Guid _id;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public System.Guid  Id
		{
			get
			{
				return _id;
			}
			set
			{
				if(_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added) throw new InvalidOperationException("Resx_PrimitiveKeyCannotChangeWhenTracked");
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
        private Int64 _timeStamp;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public Int64  TimeStamp
		{
			get
			{
				return _timeStamp;
			}
			set
			{
				if(_timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		
        private Boolean _isCharterAlphaNum;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public Boolean  IsCharterAlphaNum
		{
			get
			{
				return _isCharterAlphaNum;
			}
			set
			{
				if(_isCharterAlphaNum != value)
				{
					_isCharterAlphaNum = value;
					OnPropertyChanged("IsCharterAlphaNum");
				}
			}
		}
        private Boolean _isExpertCompany;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public Boolean  IsExpertCompany
		{
			get
			{
				return _isExpertCompany;
			}
			set
			{
				if(_isExpertCompany != value)
				{
					_isExpertCompany = value;
					OnPropertyChanged("IsExpertCompany");
				}
			}
		}
        private Int16 _maxAccountNumberLength;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		[RangeValidator(typeof(Int16), "3", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "40", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorMaxAccountNumberLengthOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
		public Int16  MaxAccountNumberLength
		{
			get
			{
				return _maxAccountNumberLength;
			}
			set
			{
				if(_maxAccountNumberLength != value)
				{
					_maxAccountNumberLength = value;
					OnPropertyChanged("MaxAccountNumberLength");
				}
			}
		}
		
        private Boolean _isTransactionEntryRestricted;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public Boolean  IsTransactionEntryRestricted
		{
			get
			{
				return _isTransactionEntryRestricted;
			}
			set
			{
				if(_isTransactionEntryRestricted != value)
				{
					_isTransactionEntryRestricted = value;
					OnPropertyChanged("IsTransactionEntryRestricted");
				}
			}
		}
        private Int64 _nextEntryNumber;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		[RangeValidator(typeof(Int64), "1", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999999999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorNextEntryNumberOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
		public Int64  NextEntryNumber
		{
			get
			{
				return _nextEntryNumber;
			}
			set
			{
				if(_nextEntryNumber != value)
				{
					_nextEntryNumber = value;
					OnPropertyChanged("NextEntryNumber");
				}
			}
		}
        private Boolean _isActive;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public Boolean  IsActive
		{
			get
			{
				return _isActive;
			}
			set
			{
				if(_isActive != value)
				{
					_isActive = value;
					OnPropertyChanged("IsActive");
				}
			}
		}
        private System.Guid? _currentPeriodId;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public System.Guid?  CurrentPeriodId
		{
			get
			{
				return _currentPeriodId;
			}
			set
			{
				if(_currentPeriodId != value)
				{
					ChangeTracker.RecordOriginalValue("CurrentPeriodId", _currentPeriodId);
					if (!IsDeserializing)
					{
						if (CurrentPeriod != null)
						{
							if (value != CurrentPeriod.Id)
							{
								CurrentPeriod = null;
							}
						}
					}
					_currentPeriodId = value;
					OnPropertyChanged("CurrentPeriodId");
				}
			}
		}
        private Int64 _nextPendingEntryNumber;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		[RangeValidator(typeof(Int64), "1", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999999999", global::Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorNextPendingEntryNumberOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
		public Int64  NextPendingEntryNumber
		{
			get
			{
				return _nextPendingEntryNumber;
			}
			set
			{
				if(_nextPendingEntryNumber != value)
				{
					_nextPendingEntryNumber = value;
					OnPropertyChanged("NextPendingEntryNumber");
				}
			}
		}
        private System.Guid? _retainedEarningAccountId;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public System.Guid?  RetainedEarningAccountId
		{
			get
			{
				return _retainedEarningAccountId;
			}
			set
			{
				if(_retainedEarningAccountId != value)
				{
					ChangeTracker.RecordOriginalValue("RetainedEarningAccountId", _retainedEarningAccountId);
					if (!IsDeserializing)
					{
						if (RetainedEarningAccount != null)
						{
							if (value != RetainedEarningAccount.Id)
							{
								RetainedEarningAccount = null;
							}
						}
					}
					_retainedEarningAccountId = value;
					OnPropertyChanged("RetainedEarningAccountId");
				}
			}
		}
        private System.Guid? _roundingISAccountId;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public System.Guid?  RoundingISAccountId
		{
			get
			{
				return _roundingISAccountId;
			}
			set
			{
				if(_roundingISAccountId != value)
				{
					ChangeTracker.RecordOriginalValue("RoundingISAccountId", _roundingISAccountId);
					if (!IsDeserializing)
					{
						if (RoundingISAccount != null)
						{
							if (value != RoundingISAccount.Id)
							{
								RoundingISAccount = null;
							}
						}
					}
					_roundingISAccountId = value;
					OnPropertyChanged("RoundingISAccountId");
				}
			}
		}
        private System.Guid? _roundingBSAccountId;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public System.Guid?  RoundingBSAccountId
		{
			get
			{
				return _roundingBSAccountId;
			}
			set
			{
				if(_roundingBSAccountId != value)
				{
					ChangeTracker.RecordOriginalValue("RoundingBSAccountId", _roundingBSAccountId);
					if (!IsDeserializing)
					{
						if (RoundingBSAccount != null)
						{
							if (value != RoundingBSAccount.Id)
							{
								RoundingBSAccount = null;
							}
						}
					}
					_roundingBSAccountId = value;
					OnPropertyChanged("RoundingBSAccountId");
				}
			}
		}
        private Boolean _isByDate;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public Boolean  IsByDate
		{
			get
			{
				return _isByDate;
			}
			set
			{
				if(_isByDate != value)
				{
					_isByDate = value;
					OnPropertyChanged("IsByDate");
				}
			}
		}
        private Boolean _isControlAccountForbidden;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public Boolean  IsControlAccountForbidden
		{
			get
			{
				return _isControlAccountForbidden;
			}
			set
			{
				if(_isControlAccountForbidden != value)
				{
					_isControlAccountForbidden = value;
					OnPropertyChanged("IsControlAccountForbidden");
				}
			}
		}
		private String _entryModeType;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingSetupEntryModeTypeLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountingSetupEntryModeTypeLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		public String  EntryModeType
		{
			get
			{
				return _entryModeType;
			}
			set
			{
				if(_entryModeType != value)
				{
					_entryModeType = value;
					OnPropertyChanged("EntryModeType");
				}
			}
		}
		
		#endregion
		
		#region Navigation Properties

		private global::WELMEVEX.Galvitix.PocoContext.Account _retainedEarningAccount;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public global::WELMEVEX.Galvitix.PocoContext.Account  RetainedEarningAccount
		{
			get
			{
				return _retainedEarningAccount;
			}
			set
			{
				if (!ReferenceEquals(_retainedEarningAccount, value))
				{
					var previousValue = _retainedEarningAccount;
					_retainedEarningAccount = value;
					FixupRetainedEarningAccount(previousValue);
					OnNavigationPropertyChanged("RetainedEarningAccount");
				}
			}
		}

		private global::WELMEVEX.Galvitix.PocoContext.Period _currentPeriod;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public global::WELMEVEX.Galvitix.PocoContext.Period  CurrentPeriod
		{
			get
			{
				return _currentPeriod;
			}
			set
			{
				if (!ReferenceEquals(_currentPeriod, value))
				{
					var previousValue = _currentPeriod;
					_currentPeriod = value;
					FixupCurrentPeriod(previousValue);
					OnNavigationPropertyChanged("CurrentPeriod");
				}
			}
		}

		private global::WELMEVEX.Galvitix.PocoContext.Account _roundingBSAccount;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public global::WELMEVEX.Galvitix.PocoContext.Account  RoundingBSAccount
		{
			get
			{
				return _roundingBSAccount;
			}
			set
			{
				if (!ReferenceEquals(_roundingBSAccount, value))
				{
					var previousValue = _roundingBSAccount;
					_roundingBSAccount = value;
					FixupRoundingBSAccount(previousValue);
					OnNavigationPropertyChanged("RoundingBSAccount");
				}
			}
		}

		private global::WELMEVEX.Galvitix.PocoContext.Account _roundingISAccount;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public global::WELMEVEX.Galvitix.PocoContext.Account  RoundingISAccount
		{
			get
			{
				return _roundingISAccount;
			}
			set
			{
				if (!ReferenceEquals(_roundingISAccount, value))
				{
					var previousValue = _roundingISAccount;
					_roundingISAccount = value;
					FixupRoundingISAccount(previousValue);
					OnNavigationPropertyChanged("RoundingISAccount");
				}
			}
		}

		#endregion

        #region INotifyPropertyChanged

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        private ObjectChangeTracker _changeTracker;

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		[DataMember(EmitDefaultValue=false)]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{
				if(_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleChangeTrackerObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleChangeTrackerObjectStateChanging;
				}
				_changeTracker = value;
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleChangeTrackerObjectStateChanging;
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		private void HandleChangeTrackerObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == global::WELMEVEX.Core.Poco.ObjectState.Deleted)
			{
			    ClearNavigationProperties();
			}
		}

		#endregion

		#region Serialization/Deserialization (Conditional)
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        protected bool IsDeserializing { get; private set; }

		[OnDeserializing]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
		}

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        protected bool IsSerializing { get; private set; }

		[OnSerializing]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[OnSerialized]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion

		#region Misc

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		protected virtual void ClearNavigationProperties()
		{
			RetainedEarningAccount = null;
			CurrentPeriod = null;
			RoundingBSAccount = null;
			RoundingISAccount = null;
		}

		#endregion
		
		#region Association Fixup

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		private void FixupRetainedEarningAccount(Account previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (RetainedEarningAccount != null)
			{
				RetainedEarningAccountId = RetainedEarningAccount.Id;
			}
			else if (!skipKeys)
			{
				RetainedEarningAccountId = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("RetainedEarningAccount")
					&& (ChangeTracker.OriginalValues["RetainedEarningAccount"] == RetainedEarningAccount))
				{
					ChangeTracker.OriginalValues.Remove("RetainedEarningAccount");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("RetainedEarningAccount", previousValue);
				}
				if (RetainedEarningAccount != null && !RetainedEarningAccount.ChangeTracker.ChangeTrackingEnabled)
				{
					RetainedEarningAccount.StartTracking();
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		private void FixupCurrentPeriod(Period previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (CurrentPeriod != null)
			{
				CurrentPeriodId = CurrentPeriod.Id;
			}
			else if (!skipKeys)
			{
				CurrentPeriodId = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("CurrentPeriod")
					&& (ChangeTracker.OriginalValues["CurrentPeriod"] == CurrentPeriod))
				{
					ChangeTracker.OriginalValues.Remove("CurrentPeriod");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("CurrentPeriod", previousValue);
				}
				if (CurrentPeriod != null && !CurrentPeriod.ChangeTracker.ChangeTrackingEnabled)
				{
					CurrentPeriod.StartTracking();
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		private void FixupRoundingBSAccount(Account previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (RoundingBSAccount != null)
			{
				RoundingBSAccountId = RoundingBSAccount.Id;
			}
			else if (!skipKeys)
			{
				RoundingBSAccountId = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("RoundingBSAccount")
					&& (ChangeTracker.OriginalValues["RoundingBSAccount"] == RoundingBSAccount))
				{
					ChangeTracker.OriginalValues.Remove("RoundingBSAccount");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("RoundingBSAccount", previousValue);
				}
				if (RoundingBSAccount != null && !RoundingBSAccount.ChangeTracker.ChangeTrackingEnabled)
				{
					RoundingBSAccount.StartTracking();
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		private void FixupRoundingISAccount(Account previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (RoundingISAccount != null)
			{
				RoundingISAccountId = RoundingISAccount.Id;
			}
			else if (!skipKeys)
			{
				RoundingISAccountId = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("RoundingISAccount")
					&& (ChangeTracker.OriginalValues["RoundingISAccount"] == RoundingISAccount))
				{
					ChangeTracker.OriginalValues.Remove("RoundingISAccount");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("RoundingISAccount", previousValue);
				}
				if (RoundingISAccount != null && !RoundingISAccount.ChangeTracker.ChangeTrackingEnabled)
				{
					RoundingISAccount.StartTracking();
				}
			}
		}

		#endregion

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public string SearchQuery
		{
			get
			{	
				return @"SELECT VALUE o FROM PocoContainer.AccountingSetup AS o";
			}
		}
   }
}
