namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using Resources = WELMEVEX.Galvitix.PocoContext.Properties.Resources;
    
	[DataContract(IsReference = true)]
	[MultiLanguage("Description")]
    public class SCReasonCode: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Constructors
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public SCReasonCode()
        {
			Id = Guid.NewGuid();
			
			var mi = GetType().GetMethod("WELMEVEXPostConstruct", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (mi != null)
                mi.Invoke(this, null);
        }
        #endregion Constructors
		
		#region DisplayValue Properties

		public WELMEVEX.Core.Poco.SysEnumPair DisplayType => SysEnumBase<Metrics.SCReasonCodeType>.Items.FirstOrDefault(i => i.WorkingValue == this.Type); 
		
		public WELMEVEX.Core.Poco.SysEnumPair DisplayReturnType => SysEnumBase<Metrics.SCProductReturnType>.Items.FirstOrDefault(i => i.WorkingValue == this.ReturnType); 

		#endregion DisplayValue Properties

		#region Primitive Properties

		#region State
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
		public ObjectState State 
		{
			get { return ChangeTracker.State; }
		}
        #endregion

        #region Metadata
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(Order = 99, EmitDefaultValue = false)]
        public PocoMetadata Metadata
        {
            get;
            set;
        }
        #endregion

        #region ExtendedColumns
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        #endregion
		
        #region Id
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id {
            get { return _Id; }
            set {
				if(_Id != value)
				{
					if(ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) {
						throw new InvalidOperationException("Id is a primary key property with ValueGeneration equal to OnAdd and cannot be set once ChangeTracking is enabled when the object is not in an Added state.");
					}
					_Id = value;
					OnPropertyChanged("Id");
				}
            }
        }

        private System.Guid _Id;
				
		#endregion Id		
		
		#region TimeStamp
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set {
				if (_TimeStamp != value) {
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
            }
        }

        private long _TimeStamp;

		#endregion TimeStamp
		
		#region Number
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeNumberLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSCReasonCodeNumberLength__")]
        public string Number {
            get { return _Number; }
            set {
				if (_Number != value) {
					_Number = value;
					OnPropertyChanged("Number");
				}
            }
        }

        private string _Number;

		#endregion Number	
			
		#region Type
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSCReasonCodeTypeLength_")]
        public string Type {
            get { return _Type; }
            set {
				if (_Type != value) {
					_Type = value;
					OnPropertyChanged("Type");
				}
            }
        }

        private string _Type;

		#endregion Type	
			
		#region ReturnType
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeReturnTypeLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorSCReasonCodeReturnTypeLength_")]
        public string ReturnType {
            get { return _ReturnType; }
            set {
				if (_ReturnType != value) {
					_ReturnType = value;
					OnPropertyChanged("ReturnType");
				}
            }
        }

        private string _ReturnType;

		#endregion ReturnType	
			
		#region ReturnFee
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Nullable<Decimal> ReturnFee {
            get { return _ReturnFee; }
            set {
                if (_ReturnFee != value) {
                    _ReturnFee = value;
                    OnPropertyChanged("ReturnFee");
                }
            }
        }

        private Nullable<Decimal> _ReturnFee;

		#endregion ReturnFee	
			
		#region Description_0
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeDescriptionLength__")]
        [IgnoreNulls]
        public string Description_0 {
            get { return _Description_0; }
            set {
				if (_Description_0 != value) {
					_Description_0 = value;
					OnPropertyChanged("Description_0");
				}
            }
        }

        private string _Description_0;

		#endregion Description_0	
			
		#region Description_1
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeDescriptionLength__")]
        [IgnoreNulls]
        public string Description_1 {
            get { return _Description_1; }
            set {
				if (_Description_1 != value) {
					_Description_1 = value;
					OnPropertyChanged("Description_1");
				}
            }
        }

        private string _Description_1;

		#endregion Description_1	
			
		#region Description_2
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeDescriptionLength__")]
        [IgnoreNulls]
        public string Description_2 {
            get { return _Description_2; }
            set {
				if (_Description_2 != value) {
					_Description_2 = value;
					OnPropertyChanged("Description_2");
				}
            }
        }

        private string _Description_2;

		#endregion Description_2	
			
		#region Description_3
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeDescriptionLength__")]
        [IgnoreNulls]
        public string Description_3 {
            get { return _Description_3; }
            set {
				if (_Description_3 != value) {
					_Description_3 = value;
					OnPropertyChanged("Description_3");
				}
            }
        }

        private string _Description_3;

		#endregion Description_3	
			
		#region Description_4
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeDescriptionLength__")]
        [IgnoreNulls]
        public string Description_4 {
            get { return _Description_4; }
            set {
				if (_Description_4 != value) {
					_Description_4 = value;
					OnPropertyChanged("Description_4");
				}
            }
        }

        private string _Description_4;

		#endregion Description_4	
			
		#region LegacyCode
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorSCReasonCodeLegacyCodeLength_")]
        [IgnoreNulls]
        public string LegacyCode {
            get { return _LegacyCode; }
            set {
				if (_LegacyCode != value) {
					_LegacyCode = value;
					OnPropertyChanged("LegacyCode");
				}
            }
        }

        private string _LegacyCode;

		#endregion LegacyCode	
		
		#region Description_0Backing

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description => _Description ?? (_Description = new Translatable<SCReasonCode>(this, "", _ => _.Description_0, _ => _.Description_1, _ => _.Description_2, _ => _.Description_3, _ => _.Description_4));

		private ITranslatable _Description;

		#endregion Description_0Backing		
		#endregion Primitive Properties
		
		#region Primitive Change Methods
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            var state = ChangeTracker.State;
            if(state != ObjectState.Added && state != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
			if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion Primitive Change Methods

		#region ChangeTracking

		#region ChangeTracker
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        private ObjectChangeTracker _changeTracker;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion ChangeTracker

		#region Serialization & Deserialization
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected Boolean IsDeserializing { get; private set; }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected Boolean IsSerializing { get; private set; }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
		#endregion Serialization & Deserialization

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties() {	
		}

		#endregion ChangeTracking
		#region Validation
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
		#endregion Validation
        #region ISearchable Members

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery => "SELECT s.*, t.Name, cc.Name, fm.Name FROM Items s INNER JOIN SERVICETYPE t ON t.ServiceTypeID = s.ServiceTypeID INNER JOIN ServiceCategory c ON c.ServiceCategoryID = s.ServiceCategoryID INNER JOIN ServiceCompany cc ON cc.ServiceCompanyGalvitixID = s.ServiceCompanyGalvitixID INNER JOIN ClassificationItems cj ON cj.ClassificationID = {0} AND cj.ItemID = s.ItemId INNER JOIN ServiceFault fm ON fm.ServiceFaultID = s.ServiceFaultID WHERE ((@SearchKey IS NULL) OR ((s.Number LIKE CONCAT('%', @SearchKey, '%')) OR (s.Description LIKE CONCAT('%', @SearchKey, '%'))))";
		#endregion
    }
	
}
