namespace WELMEVEX.Galvitix.PocoContext
{
	using WELMEVEX;
	using WELMEVEX.Core.Common.Utils;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using Microsoft.Practices.EnterpriseLibrary.Validation;

    [DataContract(IsReference = true)]
	public class POSServiceDeleteLog: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
        private PocoMetadata _metadata;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        private Dictionary<string, object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get { return _id; }
        
            set
            {
                if (_id != value)
                {  
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("CannotModifyKey_" + "Id");
                    }
        
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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
        private long _timeStamp;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long DataTimeStamp
        {
            get { return _dataTimeStamp; }
            set
            {
                if (_dataTimeStamp != value)
                {
                    _dataTimeStamp = value;
                    OnPropertyChanged("DataTimeStamp");
                }
            }
        }
        private long _dataTimeStamp;
        
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceName = "ErrorPOSServiceDeleteLogDataTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorPOSServiceDeleteLogDataTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string DataType
        {
            get { return _dataType; }
            set
            {
                if (_dataType != value)
                {
                    _dataType = value;
                    OnPropertyChanged("DataType");
                }
            }
        }
        private string _dataType;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorPOSServiceDeleteLogNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string Number
        {
			// According to the specification, Number has a minumum length of 0.
			// Length = 0 means the column allows null.
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _number;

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
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        private ObjectChangeTracker _changeTracker;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

		/// <summary>
		/// Tracks whether this POCO object is in the middle of deserialization
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }
        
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

		/// <summary>
		/// Tracks whether this POCO object is in the middle of serialization
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }
        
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
        }
        #endregion ChangeTracking
        #endregion Primitive Properties
        
		#region Constructors
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public POSServiceDeleteLog()
        {
            this._id = System.Guid.NewGuid();
            
            var init = GetType().GetMethod("OnPocoInitialized", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (init != null)
            {
                var result = init.Invoke(this, null);
            }
        }
		#endregion Constructors
		
		#region Validation
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<POSServiceDeleteLog>(this, (Type[])null, IPocoExtension.GetAllRulesets<POSServiceDeleteLog>(this));
		}
		#endregion Validation
		#region Search

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return string.Empty;
			}
		}

		#endregion Search
	}
    
}
