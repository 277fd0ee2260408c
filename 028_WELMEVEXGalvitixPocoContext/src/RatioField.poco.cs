namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Transactions;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using WELMEVEX.Galvitix.PocoContext.Properties;

    ///<summary>
    ///A persistent POCO for RatioField. 
    ///</summary>
    [DataContract(IsReference=true)]
    [MultiLanguage("Description")]
    [KnownType(typeof(RatioSetup))]
    public class RatioField : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        ///<summary>
        /// Creates a new RatioField with a fresh identifier.
        ///</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public RatioField()
        {
            _id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        ///<summary>
        /// The current state of the change tracker.
        ///</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        #region Primitive Properties

        ///<sumary>
        /// The data element for the Metadata property.
        ///</sumary>
        private PocoMetadata _metadata ;
        ///<summary>
        /// There are no comments for PocoMetadata in the schema.
        ///</summary>
		[DataMember(Order=99, EmitDefaultValue=false)]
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
        
        ///<sumary>
        /// The data element for the ExtendedColumns property.
        ///</sumary>
		[DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns ;
        ///<summary>
        /// There are no comments for ExtendedColumns in the schema.
        ///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            { 
                 if (this.extendedColumns == null) 
                 {
                     this.extendedColumns = new Dictionary<string, object>();
                 }
                 return this.extendedColumns; 
            }
        }

        ///<sumary>
        /// The data element for the Id property.
        ///</sumary>
        private Guid _id ;
        ///<summary>
        /// There are no comments for RatioFieldId in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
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
						    throw new InvalidOperationException("SysExceptionRatioFieldIdIsReadOnly");
						}
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        ///<sumary>
        /// The data element for the TimeStamp property.
        ///</sumary>
        private Int64 _timeStamp ;
        ///<summary>
        /// There are no comments for TimeStamp in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public Int64 TimeStamp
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
        
        ///<sumary>
        /// The data element for the Name property.
        ///</sumary>
        private String _name ;
        ///<summary>
        /// There are no comments for Name in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldNameLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldNameLength__")]
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {                    
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        
        ///<sumary>
        /// The data element for the Value property.
        ///</sumary>
        private Double _value ;
        ///<summary>
        /// There are no comments for Value in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(Double), "-999999999999", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldValueOutOfRange", Tag="")]
        public Double Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_value != value)
                {                    
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        ///<sumary>
        /// The data element for the Description_0 property.
        ///</sumary>
        private String _description0 ;
        ///<summary>
        /// There are no comments for Description_0 in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldDescriptionLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
        public String Description_0
        {
            get
            {
                return _description0;
            }
            set
            {
                if (_description0 != value)
                {                    
                    _description0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

        ///<sumary>
        /// The data element for the Description_1 property.
        ///</sumary>
        private String _description1 ;
        ///<summary>
        /// There are no comments for Description_1 in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldDescriptionLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
        public String Description_1
        {
            get
            {
                return _description1;
            }
            set
            {
                if (_description1 != value)
                {                    
                    _description1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

        ///<sumary>
        /// The data element for the Description_2 property.
        ///</sumary>
        private String _description2 ;
        ///<summary>
        /// There are no comments for Description_2 in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldDescriptionLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
        public String Description_2
        {
            get
            {
                return _description2;
            }
            set
            {
                if (_description2 != value)
                {                    
                    _description2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

        ///<sumary>
        /// The data element for the Description_3 property.
        ///</sumary>
        private String _description3 ;
        ///<summary>
        /// There are no comments for Description_3 in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldDescriptionLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
        public String Description_3
        {
            get
            {
                return _description3;
            }
            set
            {
                if (_description3 != value)
                {                    
                    _description3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

        ///<sumary>
        /// The data element for the Description_4 property.
        ///</sumary>
        private String _description4 ;
        ///<summary>
        /// There are no comments for Description_4 in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorRatioFieldDescriptionLength__")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
        public String Description_4
        {
            get
            {
                return _description4;
            }
            set
            {
                if (_description4 != value)
                {                    
                    _description4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }

        #endregion

        #region Complex Properties
        #endregion

        #region Navigation Properties

        ///<sumary>
        /// The data element for the RatioSetupId property.
        ///</sumary>
        private Guid _ratioSetupId ;
        ///<summary>
        /// There are no comments for RatioSetupIdEntity in the schema.
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
        public Guid RatioSetupId
        {
            get
            {
                return _ratioSetupId;
            }
            set
            {
                if (_ratioSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("RatioSetupId", _ratioSetupId);
                    if (!IsDeserializing)
                    {
                        if (RatioSetup != null)
                        {
                            if (RatioSetup.Id != value)
                            {
                                RatioSetup = null;
                            }
                        }
                    }
                    _ratioSetupId = value;
                    OnPropertyChanged("RatioSetupId");
                }
            }
        }

        ///<sumary>
        /// The data element for the RatioSetup property.
        ///</sumary>
        private RatioSetup _ratioSetup ;
        /// <summary>
        /// There are no comments for RatioSetup in the schema.
        /// </summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public RatioSetup RatioSetup
        {
            get
            {
                return _ratioSetup;
            }
            set
            {
                if (!ReferenceEquals(_ratioSetup, value))
                {
                    var previousValue = _ratioSetup;
                    _ratioSetup = value;
                    FixupRatioSetup(previousValue);
                    OnNavigationPropertyChanged("RatioSetup");
                }
            }
        }

        #endregion

        private Translatable<RatioField> _description;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get { return _description ?? (_description =
                new Translatable<RatioField>(
                    this,
                    "Description",
                    p => p.Description_0,
                    p => p.Description_1,
                    p => p.Description_2,
                    p => p.Description_3,
                    p => p.Description_4)); }
            
        }
        #region ChangeTracking
        
        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler PropertyChanged;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added
                &&ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null) 
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        #region IObjectWithChangeTracker Members

        private ObjectChangeTracker _changeTracker;
        ///<summary>
        /// ChangeTracker
        ///</summary>
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        
        #region Serialization

		///<summary>
		///Whether the POCO is deserializing.
		///</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		///<summary>
		///Whether the POCO is serializing.
		///</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion
        #endregion

        #region Association Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            RatioSetup = null;
        }

        // 1 to N 
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupRatioSetup(RatioSetup previousValue)
        {
            if (IsDeserializing)
			{
				return;
			}

            if (previousValue != null)
            {
                if (previousValue.RatioFields.Contains(this))
                {
                    previousValue.RatioFields.Remove(this);
                }
            }

            if (RatioSetup != null)
            {
                if (!RatioSetup.RatioFields.Contains(this))
                {
                    RatioSetup.RatioFields.Add(this);
                }
                RatioSetupId = RatioSetup.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("RatioSetup") && ChangeTracker.OriginalValues["RatioSetup"] == (object)RatioSetup)
                {
			        // Restoring the original value - object is not considered as modified
                    ChangeTracker.OriginalValues.Remove("RatioSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("RatioSetup", previousValue);
                }
                if (RatioSetup != null && !RatioSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    RatioSetup.StartTracking();
                }
            }
        }

        #endregion

		#region Validation

		///<summary>
		///Validates this instance.
		///</summary>
		///<returns>The Validation result</returns>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
	        return this.Validate((Type[])null, this.GetAllRulesets<RatioField>());
		}	

		#endregion
		
		#region ISearchable Members

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery 
        { 
            get { return "Acomba_2022_07_11_06_46_07_elh.ratiofield as entity";} 
        }

		#endregion
    }
}
