namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Galvitix.PocoContext.Properties;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;  
    using WELMEVEX.Core.Poco; 
    using WELMEVEX.Core.Validation.Validators; 
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators; 
	 
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Membership))] 
  [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
        public class MembershipCondition : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

        private PocoMetadata _pocoMetadata;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public MembershipCondition()
        {
            _Id = Guid.NewGuid();
            var partialInitMethod = GetType().GetMethod("OnInit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (partialInitMethod != null)
            {
                partialInitMethod.Invoke(this, null);
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _pocoMetadata; }
            set { _pocoMetadata = value; }
        }
	    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
 		private System.Collections.Generic.Dictionary<String, object> extendedColumns;
 		[ExcludeFromCodeCoverage]
 		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
 		public System.Collections.Generic.Dictionary<String, object> ExtendedColumns
	    {
	        get
	        {
	            if (extendedColumns == null)
	            {
	                extendedColumns = new Dictionary<String, object>();
	            }
	            return extendedColumns;
	        }
	    }

 		#region Primitive Properties
        private Guid _Id = Guid.NewGuid();
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                            if (ChangeTracker.State != ObjectState.Added)
                            {
                                                	throw new InvalidOperationException(
                    		WELMEVEX.Galvitix.PocoContext.Properties.Resources.MembershipCondition_NoKeyPropertyChange);
				}
                     }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _TimeStamp;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public long TimeStamp
        {
            get { return _TimeStamp; }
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
        private string _Field;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorMembershipConditionFieldLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName="ErrorMembershipConditionFieldLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
    
        public string Field
        {
            get { return _Field; }
            set
            {
                if (_Field != value)
                {
                    _Field = value;
                    OnPropertyChanged("Field");
                }
            }
        }
        private int _Sequence;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public int Sequence
        {
            get { return _Sequence; }
            set
            {
                if (_Sequence != value)
                {
                    _Sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }
        private string _ValueStr;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorMembershipConditionValueStrLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
    
        public string ValueStr
        {
            get { return _ValueStr; }
            set
            {
                if (_ValueStr != value)
                {
                    _ValueStr = value;
                    OnPropertyChanged("ValueStr");
                }
            }
        }
        private Nullable<decimal> _ValueAmount;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public Nullable<decimal> ValueAmount
        {
            get { return _ValueAmount; }
            set
            {
                if (_ValueAmount != value)
                {
                    _ValueAmount = value;
                    OnPropertyChanged("ValueAmount");
                }
            }
        }
        private Nullable<int> _ValueInt;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public Nullable<int> ValueInt
        {
            get { return _ValueInt; }
            set
            {
                if (_ValueInt != value)
                {
                    _ValueInt = value;
                    OnPropertyChanged("ValueInt");
                }
            }
        }
        private Nullable<Guid> _ValueGuid;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public Nullable<Guid> ValueGuid
        {
            get { return _ValueGuid; }
            set
            {
                if (_ValueGuid != value)
                {
                    _ValueGuid = value;
                    OnPropertyChanged("ValueGuid");
                }
            }
        }
        private Nullable<DateTime> _ValueDate;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public Nullable<DateTime> ValueDate
        {
            get { return _ValueDate; }
            set
            {
                if (_ValueDate != value)
                {
                    _ValueDate = value;
                    OnPropertyChanged("ValueDate");
                }
            }
        }
        private Nullable<bool> _ValueBool;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
    
        public Nullable<bool> ValueBool
        {
            get { return _ValueBool; }
            set
            {
                if (_ValueBool != value)
                {
                    _ValueBool = value;
                    OnPropertyChanged("ValueBool");
                }
            }
        }
        private string _Operator;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorMembershipConditionOperatorLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName="ErrorMembershipConditionOperatorLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
    
        public string Operator
        {
            get { return _Operator; }
            set
            {
                if (_Operator != value)
                {
                    _Operator = value;
                    OnPropertyChanged("Operator");
                }
            }
        }
        private Guid _MembershipId;
        [ExcludeFromCodeCoverage] 
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
    
        public Guid MembershipId
        {
            get { return _MembershipId; }
            set
            {
                if (_MembershipId != value)
                {
                    ChangeTracker.RecordOriginalValue("MembershipId", _MembershipId);
                    if (!IsDeserializing)
                    {
                        if (Membership != null && Membership.Id != value)
                        {
                            Membership = null;
                        }
                    }
                    _MembershipId = value;
                    OnPropertyChanged("MembershipId");
                }
            }
        }
	 		#endregion

        private Membership _Membership;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Membership Membership
        {
            get { return _Membership; }
            set
            {
                if (!ReferenceEquals(_Membership, value))
                {
                    var previousValue = _Membership;
                    _Membership = value;
                    FixupMembership(previousValue);
                    OnNavigationPropertyChanged("Membership");
                }
            }
        }

 		#region ChangeTracking
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added &&
                ChangeTracker.State != ObjectState.Deleted)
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
	        add { _propertyChanged += value; }
	        remove { _propertyChanged -= value; }
	    }

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// The ObjectChangeTracker for this instance of MembershipCondition
        /// </summary>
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


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        private bool _isDeserializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool _isSerializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            Membership = null;
        }
 		#endregion
 		#region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupMembership(Membership previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.MembershipConditions.Contains(this))
            {
                ((ICollection<MembershipCondition>)previousValue.MembershipConditions).Remove(this);
            }

            if (Membership != null)
            {
                if (!Membership.MembershipConditions.Contains(this))
                {
                    Membership.MembershipConditions.Add(this);
                }
                MembershipId = Membership.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Membership")
                    && (ChangeTracker.OriginalValues["Membership"] == Membership))
                {
                    ChangeTracker.OriginalValues.Remove("Membership");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Membership", previousValue);
                }

                if (Membership != null && !Membership.ChangeTracker.ChangeTrackingEnabled)
                {
                    Membership.StartTracking();
            }
        }
        }
 		#endregion

        // <summary>
        // Executes validations using all validation rulesets and returns a merged list of all
        //  validation failures from each validation executed.
        // </summary>
        // <returns>A merged list of validation results.</returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
         public ValidationResults Validate()
         {
             return this.Validate(null, this.GetAllRulesets());
        }

        #region Search
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String SearchQuery
        {
            get { return "Field,Id,Operator,Sequence,TimeStamp,ValueAmount,ValueBool,ValueDate,ValueGuid,ValueInt,ValueStr"; }
        }
       
        #endregion
        #region Display Properties
                            public SysEnumPair DisplayOperator {
                    get
                    {
                        return SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.ConditionOperator>.Items.FirstOrDefault(v => v.WorkingValue == this.Operator);  
                    }
                  } 
                 #endregion
    }
}
