using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    public class CompanySetting : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged 
	{
		#region Column Mapped Properties
		
		private PocoMetadata metadata;		
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;			
		
		private Guid _Id;	
		private long _TimeStamp;	
		private string _Module;

		private string _Name;

		private string _Value;

		#endregion
		#region Column Mapped Properties
		/// <summary>
        /// Default Constructor to initialize the model
		/// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
		public CompanySetting()
		{ 
			this._Id = Guid.NewGuid();
			
			// Invoke __oninstancecreated__ method or triggers
			System.Reflection.MethodInfo methodToBeInvoked = this.GetType().GetMethod("__oninstancecreated__", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			if(methodToBeInvoked != null)
			{
				object triggerInvocationResult = methodToBeInvoked.Invoke(this, null);
			}
		}

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State => ChangeTracker.State;

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        { 
			get { return this.metadata; }
			set { this.metadata = value; }
		}
		
		#region Property ExtendedColumns
        /// <summary>
        /// property that stores the data that do not belong to this model which comes with a complex result mapping
		/// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		#endregion
		
		#region Property Id 
		/// <summary>
        /// property mapped to the underlying database field: Id in COMPANY_SETTING
		/// </summary>
        /// <Description>field/column Name: ID, data type: RAW in table_name: COMPANY_SETTING</Description>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
			get
            {
				return this._Id; 
			}
			set
            {
				if(this._Id != value)
                {
					if ((ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) )
					{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. If you want to change the value of the object's key, you should remove the object and insert a new one instead.");
					}					
					this._Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
				#endregion
		#region Property TimeStamp 
		/// <summary>
        /// property mapped to the underlying database field: TIME_STAMP in COMPANY_SETTING
		/// </summary>
        /// <Description>field/column Name: TIME_STAMP, data type: NUMBER in table_name: COMPANY_SETTING</Description>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
			get
            {
				return this._TimeStamp; 
			}
			set
            {
				if(this._TimeStamp != value)
                {	
					ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
					this._TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		#endregion
		#region Property Module
		/// <summary>
        /// property mapped to the underlying database field: MODULE in COMPANY_SETTING
		/// </summary>
        /// <Description>field/column Name: MODULE, data type: NVARCHAR2 in table_name: COMPANY_SETTING</Description>
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCompanySettingModuleLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCompanySettingModuleLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Module
        {
			get
            {
				return this._Module;
			}
			set
            {
				if(this._Module != value)
                {
					this._Module = value;
					OnPropertyChanged("Module");
				}
			}
		}
				#endregion
		#region Property Name
		/// <summary>
        /// property mapped to the underlying database field: NAME in COMPANY_SETTING
		/// </summary>
        /// <Description>field/column Name: NAME, data type: NVARCHAR2 in table_name: COMPANY_SETTING</Description>
        [NotNullValidator(MessageTemplateResourceName = "ErrorCompanySettingNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCompanySettingNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Name
        {
			get
            {
				return this._Name;
			}
			set
            {
				if(this._Name != value)
                {
					this._Name = value;
					OnPropertyChanged("Name");
				}
			}
		}
				#endregion
		#region Property Value
		/// <summary>
        /// property mapped to the underlying database field: VALUE in COMPANY_SETTING
		/// </summary>
        /// <Description>field/column Name: VALUE, data type: NVARCHAR2 in table_name: COMPANY_SETTING</Description>
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCompanySettingValueLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Value
        {
			get
            {
				return this._Value;
			}
			set
            {
				if(this._Value != value)
                {
					this._Value = value;
					OnPropertyChanged("Value");
				}
			}
		}
		#endregion
		
		#endregion
		#region INotifyPropertyChanged helpers
		
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
		{
			if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} 
		}		
       	
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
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
        
        #endregion INotifyPropertyChanged helpers
		#region Change Tracking

		private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)] 
        public ObjectChangeTracker ChangeTracker
		{
			get 
			{
				if (this._changeTracker == null)
				{
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
                return this._changeTracker;
			}

			set
			{
				if (this._changeTracker != null)
				{
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				this._changeTracker = value;
				if(this._changeTracker != null)
				{
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion

		private bool _isDeserializing;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context) 
		{
			IsDeserializing = true;
		}

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context) 
		{
			IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
		}

		private bool _isSerializing;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
			get { return _isSerializing; }
			private set { _isSerializing = value; }
		}

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context) 
		{
			IsSerializing = true;
		}

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context) 
		{
			IsSerializing = false;
		}

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
		{ }
		
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<CompanySetting>(this, null, IPocoExtension.GetAllRulesets<CompanySetting>(this));
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery => "SELECT Distinct COMPANY_SETTING.Id AS \"_KeyId\" , COMPANY_SETTING.Id AS \"Id\" , COMPANY_SETTING.TIME_STAMP AS \"TimeStamp\" , COMPANY_SETTING.Module AS \"Module\" , COMPANY_SETTING.Name AS \"Name\" , COMPANY_SETTING.Value AS \"Value\"  FROM COMPANY_SETTING~SearchField:Module||Name||Value";
    }
}
