using System;
using System.Collections.Generic;

using System.Reflection;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext {
    [DataContract(IsReference = true)]
    public class CompanyStatus : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Private fields

        private PocoMetadata _metadata;


	
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
	
        private Guid _id;
        private long _timeStamp;
        private bool _isAPActive;
        private bool _isARActive;
        private bool _isAccountingActive;
        private bool _isMultiCurrencyActive;
        private bool _isActivityActive;
        private bool _isInventoryActive;

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		
		private event PropertyChangedEventHandler _propertyChanged;
		
		private ObjectChangeTracker _changeTracker;
		
		private bool _isDeserializing; 
		private bool _isSerializing; 

        #endregion

        #region Constructors

		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public CompanyStatus()
		{
			_id = Guid.NewGuid();

			MethodInfo initializePartialMethod = this.GetType().GetMethod("InitializePartial", BindingFlags.Public | BindingFlags.Instance);
			if (initializePartialMethod != null) { initializePartialMethod.Invoke(this, null); }
		}
		#endregion

		#region ObjectState (not mapped to EDM)
 
        [ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

        #endregion 

        #region Dynamic information

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false, Order = 99)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        #region Primitive Properties
    
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked by a WELMEVEX.AcombaPocoContext or when the object is a part of an association that is not an Identifying Association where the ownership of the object is defined in the association. When the property is part of an Identifying Association, the Identifying Association can be changed without causing an undesirable side effect of the object being included in the Context twice. To change the property's value, detached the object before making the change or remove the reference from the Identifying Association.");
                    }
					_id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return _timeStamp;
            }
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
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsAPActive
        {
            get
            {
                return _isAPActive;
            }
            set
            {
                if (_isAPActive != value)
                {
					_isAPActive = value;
                    OnPropertyChanged("IsAPActive");
                }
            }
        }
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsARActive
        {
            get
            {
                return _isARActive;
            }
            set
            {
                if (_isARActive != value)
                {
					_isARActive = value;
                    OnPropertyChanged("IsARActive");
                }
            }
        }
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsAccountingActive
        {
            get
            {
                return _isAccountingActive;
            }
            set
            {
                if (_isAccountingActive != value)
                {
					_isAccountingActive = value;
                    OnPropertyChanged("IsAccountingActive");
                }
            }
        }
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsMultiCurrencyActive
        {
            get
            {
                return _isMultiCurrencyActive;
            }
            set
            {
                if (_isMultiCurrencyActive != value)
                {
					_isMultiCurrencyActive = value;
                    OnPropertyChanged("IsMultiCurrencyActive");
                }
            }
        }
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsActivityActive
        {
            get
            {
                return _isActivityActive;
            }
            set
            {
                if (_isActivityActive != value)
                {
					_isActivityActive = value;
                    OnPropertyChanged("IsActivityActive");
                }
            }
        }
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsInventoryActive
        {
            get
            {
                return _isInventoryActive;
            }
            set
            {
                if (_isInventoryActive != value)
                {
					_isInventoryActive = value;
                    OnPropertyChanged("IsInventoryActive");
                }
            }
        }

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		protected virtual void OnPropertyChanged(string propertyName) 
		{ 
			if(ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added && ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
			{
				ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified; 
			}
			
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (this._propertyChanged != null)
			{
				this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        #endregion

		#region WELMEVEX.AcombaPocoContext Change Tracking 
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
		{ 
			get
			{ 
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging +=
						new EventHandler<ObjectStateChangingEventArgs>(HandleChangeTrackerObjectStateChanging);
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
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleChangeTrackerObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		protected bool IsDeserializing
		{
			get
			{
				return _isDeserializing;
			}
			private set
			{
				_isDeserializing = value;
			}
		}
		[ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;  
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		protected bool IsSerializing
		{
			get
			{
				return _isSerializing;
			}
			private set
			{
				_isSerializing = value;
			}
		}
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false; 
		}
        [ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }
		#endregion

        #region WELMEVEX.Validators

        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<CompanyStatus>(this, (Type[])null, IPocoExtension.GetAllRulesets<CompanyStatus>(this));
        }

        #endregion

        #region Query generation
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }
        #endregion
    }
}
