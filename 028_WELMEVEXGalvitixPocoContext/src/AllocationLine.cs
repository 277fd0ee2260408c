using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [KnownType(typeof(Account))]
    [KnownType(typeof(Activity))]
    [DataContract(IsReference = true)]
    public class AllocationLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Fields
    
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, Object> extendedColumns;
        private Guid _id;
        private long _timestamp;
        private decimal _percent;
        private string _description;
        private Guid _activityId;
        private Guid? _ownerAccountId;
        private Guid _accountId;
        private Int32 _sequence;
        private Account _account;
        private Account _ownerAccount;
        private Activity _activity;
        #endregion
        #region Ctor
        /// <summary>
        /// Constructor
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public AllocationLine()
        {
            _id = Guid.NewGuid();
            // Execute extensibility method
            MethodInfo methodInfo = this.GetType().GetMethod("OnInitialized", BindingFlags.Public|BindingFlags.Instance);
            if (methodInfo != null)
            {
                methodInfo.Invoke(this, null);
            }
        }
        #endregion
        #region IPoco Members
        
        ///<summary>
        ///Gets the current value of the <see cref="WELMEVEX.Core.Poco.ObjectState"/> enumeration.
        ///</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
          /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Order = 99, EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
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
        
        /// <summary>
        /// Holds any additional attributes/columns that are returned by a query.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public Dictionary<string, Object> ExtendedColumns 
        { 
            get 
            { 
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                };
    
                return this.extendedColumns;
            } 
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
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
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                        }
                        
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                if (_timestamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timestamp);
                    _timestamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "100", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAllocationLinePercentOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        public decimal Percent
        {
            get
            {
                return _percent;
            }
            set
            {
                if (_percent != value)
                {
                    _percent = value;
                    OnPropertyChanged("Percent");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAllocationLineDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// The id of the Activity that this AllocationLine belongs to.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public Guid ActivityId
        {
            get
            {
                return _activityId;
            }
            set
            {
                if (_activityId != value)
                {
                    ChangeTracker.RecordOriginalValue("ActivityId", _activityId);
                    if (!IsDeserializing)
                    {
                        if (this.Activity != null)
                        {
                            if (this.Activity.Id != value)
                            {
                                this.Activity = null;
                            }
                        }
                    }
                    _activityId = value;
                    OnPropertyChanged("ActivityId");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public Guid? OwnerAccountId
        {
            get
            {
                return _ownerAccountId;
            }
            set
            {
                if (_ownerAccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("OwnerAccountId", _ownerAccountId);
                    if (!IsDeserializing)
                    {
                        if (OwnerAccount != null)
                        {
                            if (OwnerAccount.Id != value)
                            {
                                OwnerAccount = null;
                            }
                        }
                    }
                    _ownerAccountId = value;
                    OnPropertyChanged("OwnerAccountId");
                }
            }
        }
        /// <summary>
        /// The id of the Account that this AllocationLine is allocating.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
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
                        if (this.Account != null)
                        {
                            if (this.Account.Id != value)
                            {
                                this.Account = null;
                            }
                        }
                    }
                    _accountId = value;
                    OnPropertyChanged("AccountId");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public Int32 Sequence
        {
            get
            {
                return _sequence;
            }
            set
            {
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
        #endregion
        #region Navigation Properties
          
        /// <summary>
        /// No Metadata Documentation available.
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
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public Account OwnerAccount
        {
            get
            {
                return _ownerAccount;
            }
            set
            {
                if (!ReferenceEquals(_ownerAccount, value))
                {
                    var previousValue = _ownerAccount;
                    _ownerAccount = value;
                    FixupOwnerAccount(previousValue);
                    OnNavigationPropertyChanged("OwnerAccount");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public Activity Activity
        {
            get
            {
                return _activity;
            }
            set
            {
                if (!ReferenceEquals(_activity, value))
                {
                    var previousValue = _activity;
                    _activity = value;
                    FixupActivity(previousValue);
                    OnNavigationPropertyChanged("Activity");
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
        private ObjectChangeTracker _changeTracker;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Serialization
        private bool _isDeserializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]    
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        [ExcludeFromCodeCoverage]    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
    
        [OnDeserialized]
        [ExcludeFromCodeCoverage]    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        private bool _isSerializing;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]    
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }
        [ExcludeFromCodeCoverage]    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }
    
        [OnSerialized]
        [ExcludeFromCodeCoverage]    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        #endregion
        #region Association Fixup
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Account = null;
            OwnerAccount = null;
            Activity = null;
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
                this.AccountId = Account.Id;
            }
            else
            {
                this.AccountId = Guid.Empty;
            }
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if(ChangeTracker.OriginalValues.ContainsKey("Account"))
                {
                    if (ChangeTracker.OriginalValues["Account"] == Account)
                    {
                        ChangeTracker.OriginalValues.Remove("Account");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                if (Account != null)
                {
                    if(!Account.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Account.StartTracking();
                    }
                }
            }  
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        private void FixupOwnerAccount(Account previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.OwnerAllocationLines.Contains(this))
            {
                previousValue.OwnerAllocationLines.Remove(this);
            }
            if (OwnerAccount != null)
            {
                if (!OwnerAccount.OwnerAllocationLines.Contains(this))
                {
                    OwnerAccount.OwnerAllocationLines.Add(this);
                }
                this.OwnerAccountId = OwnerAccount.Id;
            }
            else if(!skipKeys)
            {
                this.OwnerAccountId = null;
            }
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if(ChangeTracker.OriginalValues.ContainsKey("OwnerAccount"))
                {
                    if (ChangeTracker.OriginalValues["OwnerAccount"] == OwnerAccount)
                    {
                        ChangeTracker.OriginalValues.Remove("OwnerAccount");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("OwnerAccount", previousValue);
                }
                if (OwnerAccount != null)
                {
                    if(!OwnerAccount.ChangeTracker.ChangeTrackingEnabled)
                    {
                        OwnerAccount.StartTracking();
                    }
                }
            }  
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        private void FixupActivity(Activity previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Activity != null)
            {
                this.ActivityId = Activity.Id;
            }
            else
            {
                this.ActivityId = Guid.Empty;
            }
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if(ChangeTracker.OriginalValues.ContainsKey("Activity"))
                {
                    if (ChangeTracker.OriginalValues["Activity"] == Activity)
                    {
                        ChangeTracker.OriginalValues.Remove("Activity");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activity", previousValue);
                }
                if (Activity != null)
                {
                    if(!Activity.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Activity.StartTracking();
                    }
                }
            }  
        }
        #endregion
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]   
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<AllocationLine>(this, null, IPocoExtension.GetAllRulesets<AllocationLine>(this));
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
           get
           {
               return Properties.Resources.PocoNoSearchString;
           }
        }
        
    }
    
}
