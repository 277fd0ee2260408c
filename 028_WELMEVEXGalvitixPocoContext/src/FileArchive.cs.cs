namespace WELMEVEX.Galvitix.PocoContext
{
    #region Using Statements

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;

    #endregion

	[DataContract(IsReference = true)]
	#region FileArchive Class

	public class FileArchive : WELMEVEX.Core.Poco.IFileArchive, WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, INotifyPropertyChanged
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FileArchive"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public FileArchive()
        {
            _id = System.Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #endregion Constructors
        #region Primitive Properties
    
        /// <summary>
        /// Gets or sets the Metadata.
        /// </summary>
        /// <value>The Metadata.</value>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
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
        private WELMEVEX.Core.Poco.PocoMetadata _metadata;

        /// <summary>
        /// Gets or sets the ExtendedColumns.
        /// </summary>
        /// <value>The ExtendedColumns.</value>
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

		///<summary>
        /// There are no comments for Id in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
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
    					if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
    					{
    						throw new InvalidOperationException("Cannot change identity property");
    					}
    				}
    
    				_id = value;
    				OnPropertyChanged("Id");
                }
            }
        }
    	private System.Guid _id;
    	
		///<summary>
        /// There are no comments for TimeStamp in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
    	private long _timeStamp;
    	
		///<summary>
        /// There are no comments for DateCreated in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.DateTime DateCreated
        {

            get { return _dateCreated; }
            set
            {
                if (_dateCreated != value)
                {
    				_dateCreated = value;
    				OnPropertyChanged("DateCreated");
                }
            }
        }
    	private System.DateTime _dateCreated;
    	
		///<summary>
        /// There are no comments for ModuleName in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorFileArchiveModuleNameLength_")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorFileArchiveModuleNameLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ModuleName
        {

            get
            {
                return _moduleName;
            }
            set
            {
                if (_moduleName != value)
                {
    				_moduleName = value;
    				OnPropertyChanged("ModuleName");
                }
            }
        }
    	private string _moduleName;
    	
		///<summary>
        /// There are no comments for CategoryName in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorFileArchiveCategoryNameLength_")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorFileArchiveCategoryNameLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string CategoryName
        {

            get
            {
                return _categoryName;
            }
            set
            {
                if (_categoryName != value)
                {
    				_categoryName = value;
    				OnPropertyChanged("CategoryName");
                }
            }
        }
    	private string _categoryName;
    	
		///<summary>
        /// There are no comments for FileName in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorFileArchiveFileNameLength_")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorFileArchiveFileNameLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string FileName
        {

            get
            {
                return _fileName;
            }
            set
            {
                if (_fileName != value)
                {
    				_fileName = value;
    				OnPropertyChanged("FileName");
                }
            }
        }
    	private string _fileName;
    	
		///<summary>
        /// There are no comments for FileContent in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public byte[] FileContent
        {

            get
            {
                return _fileContent;
            }
            set
            {
                if (_fileContent != value)
                {
    				_fileContent = value;
    				OnPropertyChanged("FileContent");
                }
            }
        }
    	private byte[] _fileContent;
    	
		///<summary>
        /// There are no comments for Parameter in the schema.
		///</summary>        
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Parameter
        {

            get
            {
                return _parameter;
            }
            set
            {
                if (_parameter != value)
                {
    				_parameter = value;
    				OnPropertyChanged("Parameter");
                }
            }
        }
    	private string _parameter;
    	
        #endregion Primitive Properties
    	#region State Tracking Methods

		///<summary>
		/// Raises this object's PropertyChanged event.
		///</summary>
		/// <param name="propertyName">Name of the property that changed.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added && ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
            }
        	if (_propertyChanged != null)
        	{
        		_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        	}
       }

		///<summary>
		/// Raises this object's PropertyChanged event for a navigation property.
		///</summary>
		/// <param name="propertyName">Name of the navigation property that changed.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
        	if (_propertyChanged != null)
        	{
        		_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        	}
        }

		///<summary>
		/// Occurs when a property value changes.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
		    add { _propertyChanged += value; }
		    remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;

		///<summary>
		/// Gets the ObjectChangeTracker for this object.
		///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker== null)
                {
                    _changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
		{
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
		    {
		        ClearNavigationProperties();
		    }
        }

    	// This object stores an instance of an ObjectChangeTracker object which is used to track 
		// whether or not changes have been made to the object.
		private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Gets the current state of this POCO instance.
        /// </summary>
        /// <value>The state.</value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public WELMEVEX.Core.Poco.ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		///<summary>
		/// Indicates whether this instance is in a deserialization process.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

		///<summary>
		/// Called when this instance is being deserialized.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

		///<summary>
		/// Called after this instance has been deserialized.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		///<summary>
		/// Indicates whether this instance is in a serialization process.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

		///<summary>
		/// Called when this instance is being serialized.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

		///<summary>
		/// Called after this instance has been serialized.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        /// <summary>
        /// Clears all navigation properties.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion State Tracking Methods
    	#region Validation Methods

        /// <summary>
        /// Returns a value indicating whether this instance is valid.
        /// You validate using the default ruleset. 
        /// </summary>
        /// <returns>
        /// Validation results that can be interrogated.
        /// </returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
			return this.Validate(null, this.GetAllRulesets());
        }
    	#endregion Validation Methods
    	#region ISearchable Members

		///<summary>
		/// Provides the search query to use to identify related record in other tables, or shared content in blobs.
		///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
		    get { return "\"{0}\""; }
        }

        #endregion ISearchable Members
    }
    #endregion FileArchive Class
}
