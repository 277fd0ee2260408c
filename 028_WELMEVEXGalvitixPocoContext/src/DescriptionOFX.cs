using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using System.CodeDom.Compiler;
//cref System.Collections.Generic.ICollection - This simple reference is added to allow Visual Studio to display intellisense in auto-genereted classes
//cref System.Collections.Specialized.NameValueCollection - This simple reference is added to allow Visual Studio to display intellisense in auto-genereted classes

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// EF definition for DescriptionOFX
	/// </summary>
	[KnownType(typeof(Account))]
	[DataContract(IsReference=true)]
    
    public class DescriptionOFX:IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
		
		PocoMetadata _Metadata;

		[DataMember(EmitDefaultValue = false)]
		Dictionary<string, object> extendedColumns;

		private System.Guid _id;
		private long _timeStamp;
		private string _description;
		private System.Guid _accountId;
		private Account _account;
		private PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public DescriptionOFX()
        {
            _id= System.Guid.NewGuid();
            var methodInfo = GetType().GetMethod("SetDefaultValues", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (methodInfo != null)
            {
                methodInfo.Invoke(this, null);
            }

		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public  ObjectState   State
        {
            get
            {
                return ChangeTracker.State;
            }
        } 
		#region Metadata 
		[DataMember(Order = 99, EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata
        {
            get { return _Metadata; }
            set { _Metadata = value; }
            }
		#endregion 
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                                                    throw new InvalidOperationException("Property Id is the entities key and it cannot be changed");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
		
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public long TimeStamp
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
		
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1 , 255, MessageTemplateResourceName = "ErrorDescriptionOFXDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorDescriptionOFXDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
		
        [DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset ="Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
							if (Account.Id != value)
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
		#endregion
		#region Navigation Properties

		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public  Account  Account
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

		#endregion
		#region Change Tracking
    
		#region Property change overrides

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnPropertyChanged(string propertyName)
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
		protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
            	_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
    
		#region INotifyPropertyChanged Members
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

		#endregion
		#region ObjectWithChangeTracker
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker  = new ObjectChangeTracker();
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
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
		
		#endregion
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		[ExcludeFromCodeCoverage]
		public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
         {
            Account = null;
         } 

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		void FixupAccount(Account previousValue)
         {
			if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.DescriptionOFXes.Contains(this))
            {
                previousValue.DescriptionOFXes.Remove(this);
            }
			if (Account != null)
            {
                if (!Account.DescriptionOFXes.Contains(this))
                {
                    Account.DescriptionOFXes.Add(this);
                }
                AccountId = Account.Id;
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
	            if (Account != null && !Account.ChangeTracker.ChangeTrackingEnabled)
                {
                    Account.StartTracking();
                }
			}
        } 
		#endregion 
	#region Validation
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
         {
    
			return this.Validate<DescriptionOFX>(null, this.GetAllRulesets<DescriptionOFX>());
         }
		#endregion
    
	#region Search

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery 
		{
			get 
			{
				return @"select C.Id,C.TimeStamp from DescriptionOFX as C
                {WhereClause}";		
			}
		}

		#endregion
    }
}
