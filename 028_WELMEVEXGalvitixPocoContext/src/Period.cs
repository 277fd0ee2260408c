namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Poco.Validation;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    
    [MultiLanguage("Description")]
    [DataContract(IsReference = true)]
    [HasSelfValidation, KnownType(typeof(Exercise))]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    public class Period : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
    
    	private PocoMetadata _metadata;
    	[DataMember(EmitDefaultValue = false)]
    	private Dictionary<string, object> _extendedColumns;
    
        public Period()
        {
            _id = System.Guid.NewGuid();
            System.Reflection.MethodInfo initializer = GetType().GetMethod("INITIALIZER_PLACEHOLDER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }
        
        [SelfValidation]
    	public void SelfValidation(ValidationResults validationResults)
    	{
    		if (this.StartDate != null && 
    		    this.EndDate != null)
    			if (this.StartDate >= this.EndDate)
    			{
    				validationResults.AddNewResult(
    					Properties.Resources.ErrorStartDateGreaterThanEndDateExist, 
    					this,
    					p => (object)p.StartDate);
    				validationResults.AddNewResult(
    					Properties.Resources.ErrorStartDateGreaterThanEndDateExist, 
    					this,
    					p => (object)p.EndDate);
    			}
    	}
    
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
    
    	[DataMember(EmitDefaultValue = false, Order = 99)]
    	public PocoMetadata Metadata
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
    	
    	public Dictionary<string, object> ExtendedColumns
    	{
    		get
    		{
    			if (_extendedColumns == null)
    			{
    				_extendedColumns = new Dictionary<string, object>();
    			}
    			return _extendedColumns;
    		}
    	}
    		
        [DataMember(EmitDefaultValue = false)]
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
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new System.InvalidOperationException("The read-Only property 'Id' cannot be modified.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return _rowVersion;
            }
            set
            {
                if (_rowVersion != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._rowVersion);
                    _rowVersion = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _rowVersion;
        
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid ExerciseId
        {
            get
            {
                return _exerciseId;
            }
            set
            {
                if (_exerciseId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ExerciseId", this._exerciseId);
                    if (!IsDeserializing)
                    {
                        if (this.Exercise != null)
                        {
                            if (this.Exercise.Id != value)
                            {
                                this.Exercise = null;
                            }
                        }
                    }
                    _exerciseId = value;
                    OnPropertyChanged("ExerciseId");
                }
            }
        }
        private System.Guid _exerciseId;
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPeriodDescriptionLength__")]
        [IgnoreNulls]
        public string Description_0
        {
            get { return _description_0; }
            set
            {
                if (_description_0 != value)
                {
                    _description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _description_0;
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPeriodDescriptionLength__")]
        [IgnoreNulls]
        public string Description_1
        {
            get { return _description_1; }
            set
            {
                if (_description_1 != value)
                {
                    _description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _description_1;
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPeriodDescriptionLength__")]
        [IgnoreNulls]
        public string Description_2
        {
            get { return _description_2; }
            set
            {
                if (_description_2 != value)
                {
                    _description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _description_2;
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPeriodDescriptionLength__")]
        [IgnoreNulls]
        public string Description_3
        {
            get { return _description_3; }
            set
            {
                if (_description_3 != value)
                {
                    _description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _description_3;
        
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPeriodDescriptionLength__")]
        [IgnoreNulls]
        public string Description_4
        {
            get { return _description_4; }
            set
            {
                if (_description_4 != value)
                {
                    _description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private string _description_4;
        
        [DataMember(EmitDefaultValue = false)]
        public short PeriodNumber
        {
            get { return _periodNumber; }
            set
            {
                if (_periodNumber != value)
                {
                    _periodNumber = value;
                    OnPropertyChanged("PeriodNumber");
                }
            }
        }
        private short _periodNumber;
        
        [DataMember(EmitDefaultValue = false)]
        public bool IsClosed
        {
            get { return _isClosed; }
            set
            {
                if (_isClosed != value)
                {
                    _isClosed = value;
                    OnPropertyChanged("IsClosed");
                }
            }
        }
        private bool _isClosed;
        
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> StartDate
        {
            get { return _startDate; }
            set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _startDate;
        
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> EndDate
        {
            get { return _endDate; }
            set
            {
                if (_endDate != value)
                {
                    _endDate = value;
                    OnPropertyChanged("EndDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _endDate;


        #endregion
    
        #region Navigation Properties
    
        [DataMember(EmitDefaultValue = false)]
        public Exercise Exercise
        {
            get
            {
                return _exercise;
            }
            set
            {
                if (!ReferenceEquals(_exercise, value))
                {
                    var previousValue = _exercise;
                    _exercise = value;
                    FixupExercise(previousValue);
                    OnNavigationPropertyChanged("Exercise");
                }
            }
        }
        private Exercise _exercise;

        #endregion

        #region Complex Properties
    
        public ITranslatable Description
        {
        	get
        	{
        		if (_description == null)
        		{
        			_description = new Translatable<Period>(
                        this, 
                        "Description",
                        c => c.Description_0,
                        c => c.Description_1,
                        c => c.Description_2,
                        c => c.Description_3,
                        c => c.Description_4);
                }
                return _description;
            }
        }
        private ITranslatable _description;

        #endregion

        #region ChangeTracking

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
        
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        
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
        
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        #endregion
        
        #region Serialization and Deserialization Handling
    
        protected bool IsDeserializing { get; private set; }
    
         [OnDeserializing]
         public void OnDeserializingMethod(StreamingContext context)
         {
             IsDeserializing = true;
         }
    
         [OnDeserialized]
         public void OnDeserializedMethod(StreamingContext context)
         {
             IsDeserializing = false;
             ChangeTracker.ChangeTrackingEnabled = true;
         }
    
         protected bool IsSerializing { get; private set; }
    
         [OnSerializing]
         public void OnSerializingMethod(StreamingContext context)
         {
             IsSerializing = true;
         }
    
         [OnSerialized]
         public void OnSerializedMethod(StreamingContext context)
         {
             IsSerializing = false;
         }
         #endregion
         
        #region Association Fixup

        /// <summary>
        /// Clears out all navigation properties
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Exercise = null;
        }
    
        private void FixupExercise(Exercise previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null)
            {
                if (previousValue.Periods.Contains(this))
                {
                   previousValue.Periods.Remove(this); 
                }
            }

            if (this.Exercise != null)
            {
                if (!this.Exercise.Periods.Contains(this))
                {
                        this.Exercise.Periods.Add(this);
                }
                this.ExerciseId = Exercise.Id;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Exercise")
                    && (ChangeTracker.OriginalValues["Exercise"] == this.Exercise))
                {
                    ChangeTracker.OriginalValues.Remove("Exercise");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Exercise", previousValue);
                }
                if (this.Exercise != null && !this.Exercise.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Exercise.StartTracking();
                }
            }
        }
        #endregion
        
        #region Validatable

		/// <summary>
		/// Validates the entity using the Enterprise Library Validation Application Block.
		/// </summary>
		/// <returns>The validation results.</returns>
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
		
		#endregion
		
		#region ISearchable Members

    	public string SearchQuery 
    	{
    		get { return 
@"select obj.Id as [Id],isnull(Exercise.Id, GuidEmpty) [Exercise_Id]
																		,isnull(Description.Column1,'') as [Description]
																		,isnull(PeriodNumber,0) as [PeriodNumber]
 from Period obj WITH(NOLOCK)
	left join Exercise WITH(NOLOCK) on (obj.ExerciseId = Exercise.Id)
	left join (
			SELECT trad.[Id], trad.[TimeStamp],
			case isnull(dbo.GetValueLocalization(Description_1, Description_2, Description_3, Description_4, Description_0, isnull(@LanguageNumber, 0)), '') when '' 
				then Description_0
				else dbo.GetValueLocalization(Description_1, Description_2, Description_3, Description_4, Description_0, isnull(@LanguageNumber, 0))
			end as [Column1] FROM [Period] trad WITH(NOLOCK)
		) [Description] on Description.Id = obj.Id";
            }
        } 

		#endregion
    }
}
