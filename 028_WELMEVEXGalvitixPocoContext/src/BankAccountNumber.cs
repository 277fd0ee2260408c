namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Threading;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using System.Text.RegularExpressions;
    	

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [SuppressMessage("Microsoft.Design", "CA1506:AvoidExcessiveClassCoupling")]
    public class BankAccountNumber : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, System.ComponentModel.INotifyPropertyChanged

    {
        #region Fields
        [SuppressMessage("Microsoft.Naming", "CA1700:DoNotNameEnumValuesReserved", MessageId = "None"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations"), SuppressMessage("Microsoft.Globalization", "CA1304")]			
        private WELMEVEX.Core.Poco.PocoMetadata _metadata = null;
        
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> _extendedColumns;
        
        
        private System.Guid _Id;
        private long _TimeStamp;
        private string _InstitutionNumber;
        private string _BranchNumber;
        private string _AccountNumber;
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        
    
        private WELMEVEX.Core.Poco.ObjectChangeTracker __objectChangeTracker;
        
        private Boolean _isDeserializing = false;
        
        
        private Boolean _isSerializing = false;
        #endregion
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the <see cref="BankAccountNumber" /> class.
        /// </summary>		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        public BankAccountNumber()
        {
            this._Id = System.Guid.NewGuid();
    	
    	
            // Apply metalayer attributes at instance level
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod("ApplyAttributes", (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance));
            if (methodInfo != null)
            {
                object result = methodInfo.Invoke(this, null);
            }
            
        }
        #endregion
        #region Properties
    
    
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        
        /// <summary>
        /// Metadata
        /// </summary>
    
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	    [ExcludeFromCodeCoverage]			
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get
            {
                return this._metadata;
            }
    		
            set
            {
                this._metadata = value;
            }
        }

        /// <summary>
        /// Property for user defined fields
        /// </summary>	
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	    [ExcludeFromCodeCoverage]			
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this._extendedColumns == null)
                {
                    this._extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                    
                return this._extendedColumns;
            }
        }
    
        /// <summary>
        /// No documentation available.
        /// </summary>	
        [DataMember(EmitDefaultValue = false)]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	    [ExcludeFromCodeCoverage]			
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
                        {
                            throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to " +
                                    "key properties can only be made when the object is not being tracked by a ChangeTra" +
                                    "cker object or when the object is in the SoftDeleted state.");
                        }
    					
                    }
                    
                    this._Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        /// <summary>
        /// No documentation available.
        /// </summary>	
        [DataMember(EmitDefaultValue = false)]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	    [ExcludeFromCodeCoverage]			
        public long TimeStamp
        {
            get
            {
                return this._TimeStamp;
            }
            set
            {
                if (this._TimeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
    
        /// <summary>
        /// No documentation available.
        /// </summary>	
						
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberInstitutionNumberNotValid")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RegexValidator("^[0-9]*$", RegexOptions.None, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberInstitutionNumberNotValid", Tag = "")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(3, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 3, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberInstitutionNumberLength", Tag = "")]
			    		
	    [DataMember(EmitDefaultValue = false)]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	    [ExcludeFromCodeCoverage]			
        public string InstitutionNumber
        {
            get
            {
                return this._InstitutionNumber;
            }
            set
            {
                if (this._InstitutionNumber != value)
                {
                    this._InstitutionNumber = value;
                    OnPropertyChanged("InstitutionNumber");
                }
            }
        }
    
        /// <summary>
        /// No documentation available.
        /// </summary>	
						
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberBranchNumberLength_")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 5, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberBranchNumberLength_")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RegexValidator("^[0-9]*$", RegexOptions.None, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberBranchNumberNotValid", Tag = "")]
			    		
	    [DataMember(EmitDefaultValue = false)]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        public string BranchNumber
        {
            get
            {
                return this._BranchNumber;
            }
            set
            {
                if (this._BranchNumber != value)
                {
                    this._BranchNumber = value;
                    OnPropertyChanged("BranchNumber");
                }
            }
        }
    
        /// <summary>
        /// No documentation available.
        /// </summary>	
						
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberAccountNumberLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 12, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberAccountNumberLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RegexValidator("^[a-zA-Z0-9]*$", RegexOptions.None, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorBankAccountNumberAccountNumberNotValid", Tag = "")]
			    		
	    [DataMember(EmitDefaultValue = false)]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        public string AccountNumber
        {
            get
            {
                return this._AccountNumber;
            }
            set
            {
                if (this._AccountNumber != value)
                {
                    this._AccountNumber = value;
                    OnPropertyChanged("AccountNumber");
                }
            }
        }


    
        #endregion ///Properties
        #region INotifyPropertyChanged Members

        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	    [ExcludeFromCodeCoverage]			
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (__PropertyChanged != null)
            {
                __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (__PropertyChanged != null)
            {
                __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler eventHandler = this.__PropertyChanged;
                PropertyChangedEventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                PropertyChangedEventHandler eventHandler = this.__PropertyChanged;
                PropertyChangedEventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }
    
        #endregion
        #region ObjectChangeTracker
        [DataMember(EmitDefaultValue = false)]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	    [ExcludeFromCodeCoverage]			
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.__objectChangeTracker == null)
                {
                    this.__objectChangeTracker = new ObjectChangeTracker();
                    this.__objectChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
    					
                return this.__objectChangeTracker;
            }
            set
            {
                if ((this.__objectChangeTracker != null))
                {
                    this.__objectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
				
                this.__objectChangeTracker = value;
                if ((this.__objectChangeTracker != null))
                {
                    this.__objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        #endregion
        #region Serialization
        /// <summary>
        /// Gets or sets whether or not the object is being deserialized
        /// </summary>	
	    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }

        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods"), OnDeserializing]
	    [ExcludeFromCodeCoverage]			
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods"), OnDeserialized]
	    [ExcludeFromCodeCoverage]			
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Gets or sets whether or not the object is being serialized
        /// </summary>	
	    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        protected bool IsSerializing
        {
            get
            {
                return this._isSerializing;
            }
            private set
            {
                this._isSerializing = value;
            }
        }

        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Not using constructor."), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods"), OnSerializing]
	    [ExcludeFromCodeCoverage]			
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Not using constructor."), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods"), OnSerialized]
	    [ExcludeFromCodeCoverage]			
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        #endregion
        #region ClearNavigationProperties
        
        /// <summary>
        /// Clears all navigation properties
        /// </summary>
    	[SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate"), SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        protected virtual void ClearNavigationProperties()
        {
        }
    	#endregion

        #region Validator
        /// <summary>
        /// Checks if the object is valid.
        /// </summary>
	    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]			
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
	    [ExcludeFromCodeCoverage]			
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion

        #region Search Impersonation

        /// <summary>
        /// Search query string
        /// </summary>		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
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
