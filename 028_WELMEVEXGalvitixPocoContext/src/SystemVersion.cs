using System;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;


namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    public  class SystemVersion: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
		#region Primitive Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        public SystemVersion()
        {
            _Id = System.Guid.NewGuid();
            MethodInfo methodInfo = GetType().GetMethod("ConfigurePoco", BindingFlags.Public | BindingFlags.Instance);
            if (methodInfo != null)
            {
                object result = methodInfo.Invoke(this, null);
            }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
	
	
		#endregion
		#region POCO Members

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order=99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
          get;
          set;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
        }
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;

		#region Primitive Properties

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						    throw new InvalidOperationException("The Identifier of the object cannot be modified.");
					}
					_Id = value;
					
				    OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _Id;
		
		
		
		        [ExcludeFromCodeCoverage]
		        [DataMember(EmitDefaultValue=false)]
		        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		        public System.Int64 TimeStamp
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
			private System.Int64 _TimeStamp;
			
			
		
		
		
		        [ExcludeFromCodeCoverage]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSystemVersionNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorSystemVersionNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [DataMember(EmitDefaultValue=false)]
		        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		        public System.String Name
		        {
		            get { return _Name; }
		            set
		            {
		                if (_Name != value)
		                {
		                    _Name = value;
		
		                    OnPropertyChanged("Name");
		                }
		            }
		        }
			private System.String _Name;
			
			
		
		
		
		        [ExcludeFromCodeCoverage]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSystemVersionVersionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorSystemVersionVersionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [DataMember(EmitDefaultValue=false)]
		        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		        public System.String Version
		        {
		            get { return _Version; }
		            set
		            {
		                if (_Version != value)
		                {
		                    _Version = value;
		
		                    OnPropertyChanged("Version");
		                }
		            }
		        }
			private System.String _Version;
			
			
		
		
		
		        [ExcludeFromCodeCoverage]
		        [DataMember(EmitDefaultValue=false)]
		        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		        public System.DateTime Date
		        {
		            get { return _Date; }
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
			
			
		
		
		
		        [ExcludeFromCodeCoverage]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSystemVersionDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorSystemVersionDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [DataMember(EmitDefaultValue=false)]
		        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		        public System.String Description
		        {
		            get { return _Description; }
		            set
		            {
		                if (_Description != value)
		                {
		                    _Description = value;
		
		                    OnPropertyChanged("Description");
		                }
		            }
		        }
			private System.String _Description;
			
			
		
		
		
		        [ExcludeFromCodeCoverage]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSystemVersionDLLVersionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorSystemVersionDLLVersionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		        [DataMember(EmitDefaultValue=false)]
		        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		        public System.String DLLVersion
		        {
		            get { return _DLLVersion; }
		            set
		            {
		                if (_DLLVersion != value)
		                {
		                    _DLLVersion = value;
		
		                    OnPropertyChanged("DLLVersion");
		                }
		            }
		        }
			private System.String _DLLVersion;

		#endregion

		#endregion
		#region Change Tracking
		
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        ///
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
	    /// <summary>
        /// This method is called by the set accessor of a property when it has changed.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        protected virtual void OnPropertyChanged( string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// This method is called by the set accessor of a navigation property when it has changed.
        /// Ordinary navigation properties are part of the POCO Object and so do not have to be tracked
        /// but doing so is not harmful.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
		/// <summary>
		/// Change-tracking for this object
		/// </summary>
	    [ExcludeFromCodeCoverage]
	    [DataMember(EmitDefaultValue=false)]
	    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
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
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
            if (e.NewState == ObjectState.Deleted)
        	{
        	   ClearNavigationProperties();
        	}
		}	        
		        
		#endregion
		#region Serialization and Deserialization Methods
		
		
        [ExcludeFromCodeCoverage]
	    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
	    protected bool IsDeserializing { get; private set; }
	    
	    [OnDeserializing]
        [ExcludeFromCodeCoverage]
	    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
	    public void OnDeserializingMethod(StreamingContext context)
	    {
	        IsDeserializing = true;
	    }

        [OnDeserialized]
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
	
	 [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]  
		protected bool IsSerializing { get; private set; }
		
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]  
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		
		[OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]  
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
        }
        #endregion

		#region Validation

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
		}
		#endregion

		#region Search Query

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")] 
		public string SearchQuery
		{
			get { return "NO SEARCH DEFINED"; }
		}

		#endregion
    }
}
