using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Services;
using System.Data.Services.Client;
using System.Data.Services.Common;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Security.Permissions;
using System.Transactions;
using System.ComponentModel;
using System.Runtime.Serialization;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel.Design.Serialization;


namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(EFTOperation))]
    [KnownType(typeof(Account))]
    [KnownType(typeof(EFTOriginator))]
    [DataContract(IsReference = true)]
    [UpdateType(typeof(EFTOriginator))]
    [UpdateType(typeof(EFTOperation))]
    public class EFT : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        public EFT()
        {
            _Id = System.Guid.NewGuid();
            System.Reflection.MethodInfo initializeMethod = GetType().GetMethod("Initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        #region Primitive Properties

        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
		return ChangeTracker.State;
	    }
	}

	private PocoMetadata __Metadata;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
	public PocoMetadata Metadata
	{
		get
		{
		   return __Metadata;
		}
		set
		{		  
		  __Metadata = value; 
		 }              
	}

	[DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns; 
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                //lazy loading
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }

                return extendedColumns;
            }
        }
	private System.Guid _Id;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (this._Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
	private long _TimeStamp;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                if(this._TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
	private string _AccountNumber;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),MessageTemplateResourceName="ErrorEFTAccountNumberLength__" ), StringLengthValidator(1, 12, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTAccountNumberLength__")]
	[DataMember(EmitDefaultValue = false)]
        public string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                if (this._AccountNumber != value)
                {
                    _AccountNumber = value;
                    OnPropertyChanged("AccountNumber");
                }
            }
        }
	private string _BranchNumber;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),MessageTemplateResourceName="ErrorEFTBranchNumberLength_" ), StringLengthValidator(1, 5, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTBranchNumberLength_"), RegexValidator("^[0-9]*$", Tag="", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),MessageTemplateResourceName= "ErrorEFTBranchNumberNotValid")]
	[DataMember(EmitDefaultValue = false)]
        public string BranchNumber
        {
            get
            {
                return _BranchNumber;
            }
            set
            {
                if (this._BranchNumber != value)
                {
                    _BranchNumber = value;
                    OnPropertyChanged("BranchNumber");
                }
            }
        }
	private string _DataCenter;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),MessageTemplateResourceName="ErrorEFTDataCenterLength_" ), StringLengthValidator(1, 5, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTDataCenterLength_"), RegexValidator("^[0-9]*$", Tag="", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),MessageTemplateResourceName= "ErrorEFTDataCenterNotValid")]
	[DataMember(EmitDefaultValue = false)]
        public string DataCenter
        {
            get
            {
                return _DataCenter;
            }
            set
            {
                if (this._DataCenter != value)
                {
                    _DataCenter = value;
                    OnPropertyChanged("DataCenter");
                }
            }
        }
	private string _InstitutionNumber;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),MessageTemplateResourceName="ErrorEFTInstitutionNumberLength_" ), StringLengthValidator(1, 3, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTInstitutionNumberLength_"), RegexValidator("^[0-9]*$", Tag="", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),MessageTemplateResourceName= "ErrorEFTInstitutionNumberNotValid")]
	[DataMember(EmitDefaultValue = false)]
        public string InstitutionNumber
        {
            get
            {
                return _InstitutionNumber;
            }
            set
            {
                if (this._InstitutionNumber != value)
                {
                    _InstitutionNumber = value;
                    OnPropertyChanged("InstitutionNumber");
                }
            }
        }
	private long _Sequence;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[RangeValidator(typeof(long), "1", RangeBoundaryType.Inclusive, "9223372036854775807", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTSequenceNumberOutOfRange", Tag="") ]
	[DataMember(EmitDefaultValue = false)]
        public long Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                if (this._Sequence != value)
                {
                    _Sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }

        #endregion

        #region Complex Properties
        

        #endregion

    
        #region Navigation Properties

	private System.Guid _AccountId;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[GuidValidator(Ruleset = "Graph")]
	[DataMember(EmitDefaultValue = false)]
        public System.Guid AccountId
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
                        if (this.Account != null && this.Account.Id != value)
                        {
                            Account = null;
                        }
                    }
                    _AccountId = value;
                    OnPropertyChanged("AccountId");
                }
            }
        }
	
	private Account _Account;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false)]
        public Account Account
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

	private TrackableCollection<EFTOperation> _EFTOperations;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[ObjectCollectionValidator(typeof(EFTOperation), Ruleset = "Graph")]
	[DataMember(EmitDefaultValue = false)]
        public TrackableCollection<EFTOperation> EFTOperations
        {
            get
            {
                if (_EFTOperations == null)
                {
                    _EFTOperations = new TrackableCollection<EFTOperation>();
                    _EFTOperations.CollectionChanged += FixupEFTOperations;
                }
                return _EFTOperations;
            }
            set
            {
                if (!ReferenceEquals(_EFTOperations, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the TrackableCollection when ChangeTracking is enabled");
                    }
                    if (_EFTOperations != null)
                    {
                        _EFTOperations.CollectionChanged -= FixupEFTOperations;
                    }
                    _EFTOperations = value;
                    if (_EFTOperations != null)
                    {
                        _EFTOperations.CollectionChanged += FixupEFTOperations;
                    }
                    OnNavigationPropertyChanged("EFTOperations");
                }
            }
        }

	private TrackableCollection<EFTOriginator> _EFTOriginators;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[ObjectCollectionValidator(typeof(EFTOriginator), Ruleset = "Graph")]
	[DataMember(EmitDefaultValue = false)]
        public TrackableCollection<EFTOriginator> EFTOriginators
        {
            get
            {
                if (_EFTOriginators == null)
                {
                    _EFTOriginators = new TrackableCollection<EFTOriginator>();
                    _EFTOriginators.CollectionChanged += FixupEFTOriginators;
                }
                return _EFTOriginators;
            }
            set
            {
                if (!ReferenceEquals(_EFTOriginators, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the TrackableCollection when ChangeTracking is enabled");
                    }
                    if (_EFTOriginators != null)
                    {
                        _EFTOriginators.CollectionChanged -= FixupEFTOriginators;
                    }
                    _EFTOriginators = value;
                    if (_EFTOriginators != null)
                    {
                        _EFTOriginators.CollectionChanged += FixupEFTOriginators;
                    }
                    OnNavigationPropertyChanged("EFTOriginators");
                }
            }
        }

        private ObjectChangeTracker _changeTracker;

        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get { 
                if(_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		}
                return _changeTracker; 
            }
            set
            {
                if(_changeTracker != null)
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
            
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
 	
	    if (e.NewState == ObjectState.Deleted)
            	ClearNavigationProperties();
        }

	private bool _IsDeserializing = false;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	protected bool IsDeserializing { get { return _IsDeserializing; } private set { _IsDeserializing = value; } }
	
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
	}

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
	}

	private bool _IsSerializing = false;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	protected bool IsSerializing { get { return _IsSerializing; } private set { _IsSerializing = value; } }
	
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[OnSerializing()]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
	}

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
	[OnSerialized()]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
	}


        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
		Account = null;
	        EFTOperations.Clear();
	        EFTOriginators.Clear();
	
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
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
                AccountId = default(System.Guid);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Account")
                    && (ChangeTracker.OriginalValues["Account"] == this.Account))
                {
                    ChangeTracker.OriginalValues.Remove("Account");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                if (this.Account != null && !this.Account.ChangeTracker.ChangeTrackingEnabled)
                {
                    ((IObjectWithChangeTracker)this.Account).StartTracking();
                }
            }
	}



        #endregion

        #region ChangeTracking

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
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
        #region Association Fixup
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        private void FixupEFTOperations(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (EFTOperation item in e.NewItems)
                {
                    item.EFT = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("EFTOperations", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (EFTOperation item in e.OldItems)
                {
                    if (ReferenceEquals(item.EFT, this))
                    {
                        item.EFT = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EFTOperations", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        private void FixupEFTOriginators(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (EFTOriginator item in e.NewItems)
                {
                    item.EFT = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("EFTOriginators", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (EFTOriginator item in e.OldItems)
                {
                    if (ReferenceEquals(item.EFT, this))
                    {
                        item.EFT = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EFTOriginators", item);
                    }
                }
            }
        }

        #endregion

        #endregion
    
        #region Validation
              
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]      
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
            {
            return this.Validate(null, this.GetAllRulesets());
            }


        #endregion

	#region Search
	[ExcludeFromCodeCoverage]
     	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public string SearchQuery
        {
            get { return "";}
        }
	#endregion

#region IChangeable interface
        private int _EFTLockSessionKey;
	[DataMember(EmitDefaultValue = false)]
        public int EFTLockSessionKey
        {
            get
            {
                return _EFTLockSessionKey;
            }
            set
            {
                if(this._EFTLockSessionKey != value)
                {
                    ChangeTracker.RecordOriginalValue("EFTLockSessionKey", this._EFTLockSessionKey);
                    _EFTLockSessionKey = value;
                    OnPropertyChanged("EFTLockSessionKey");
                }
            }
        }
#endregion

    }

}
