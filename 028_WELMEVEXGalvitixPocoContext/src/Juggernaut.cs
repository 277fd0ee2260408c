namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Services.Client;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation;

	[DataContract(IsReference = true)]
	public partial class MiddlewareInfo : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    	{
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		public MiddlewareInfo() { _id = System.Guid.NewGuid();
            System.Reflection.MethodInfo postConstruct = this.GetType().GetMethod("ObjectPostConstruct",System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                if(postConstruct != null)
                {
                    object result = postConstruct.Invoke(this, null);
                    
                }
    		}

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		public ObjectState State { get { return ChangeTracker.State; } }

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false, Order = 99)]
    		public PocoMetadata Metadata { get; set; }


    		[DataMember(EmitDefaultValue=false)]
    		private Dictionary<string, object> extendedColumns;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		public Dictionary<string, object> ExtendedColumns { get { if (this.extendedColumns == null) { this.extendedColumns = new Dictionary<string, object>(); } return this.extendedColumns; } }
        
    		private Guid _id;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		public Guid Id
    		{
    			get { return _id; }
    			set { if (_id != value) {   if (ChangeTracker.ChangeTrackingEnabled) {
               if (ChangeTracker.State != ObjectState.Added)
             throw new System.InvalidOperationException("Can't change the key property once the object has been added to a context.");
            }

                        _id = value; OnPropertyChanged("Id"); } }
    		}

    		private long _timeStamp;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		public long TimeStamp
    		{
    			get { return _timeStamp; }
    			set { if (_timeStamp != value) { ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp); _timeStamp = value; OnPropertyChanged("TimeStamp"); } }
    		}

    		private string _server;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoServerLength_")]
    		[NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoServerLength_")]
    		public string Server
    		{
    			get { return _server; }
    			set { if (_server != value) {  

                _server = value; OnPropertyChanged("Server"); } }
    		}

    		private string _port;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoPortLength_")]
    		[NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoPortLength_")]
    		public string Port
    		{
    			get { return _port; }
    			set { if (_port != value) {  

                _port = value; OnPropertyChanged("Port"); } }
    		}

    		private string _name;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoNameLength__")]
    		[NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoNameLength__")]
    		public string Name
    		{
    			get { return _name; }
    			set { if (_name != value) {  

                _name = value; OnPropertyChanged("Name"); } }
    		}

    		private string _user;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoUserLength_")]
    		[NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoUserLength_")]
    		public string User
    		{
    			get { return _user; }
    			set { if (_user != value) {  

                _user = value; OnPropertyChanged("User"); } }
    		}

    		private string _password;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoPasswordLength_")]
    		[NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoPasswordLength_")]
    		public string Password
    		{
    			get { return _password; }
    			set { if (_password != value) {  

                _password = value; OnPropertyChanged("Password"); } }
    		}

    		private DateTime _lastUpdate;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		public DateTime LastUpdate
    		{
    			get { return _lastUpdate; }
    			set { if (_lastUpdate != value) {  

                _lastUpdate = value; OnPropertyChanged("LastUpdate"); } }
    		}

    		private string _companyCode;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		[IgnoreNulls]
    		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoCompanyCodeLength_")]
    		public string CompanyCode
    		{
    			get { return _companyCode; }
    			set { if (_companyCode != value) {  

                _companyCode = value; OnPropertyChanged("CompanyCode"); } }
    		}

    		private string _legacyPlatform;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoLegacyPlatformLength_")]
    		[NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorMiddlewareInfoLegacyPlatformLength_")]
    		public string LegacyPlatform
    		{
    			get { return _legacyPlatform; }
    			set { if (_legacyPlatform != value) {  

                _legacyPlatform = value; OnPropertyChanged("LegacyPlatform"); } }
    		}
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		protected virtual void OnPropertyChanged(string propertyName)
    		{
    			if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) { ChangeTracker.State = ObjectState.Modified; }
    			if(propertyChanged != null)
    			{
    				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    			}
    		}

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		protected virtual void OnNavigationPropertyChanged(string propertyName)
    		{
    			if(propertyChanged != null)
    			{
    				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    			}
    		}
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { propertyChanged += value; } remove { propertyChanged -= value; } }
    		private event PropertyChangedEventHandler propertyChanged;

    		private ObjectChangeTracker _changeTracker;
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[DataMember(EmitDefaultValue=false)]
    		public ObjectChangeTracker ChangeTracker
    		{
    			get
    			{
    				if(_changeTracker == null) { _changeTracker = new ObjectChangeTracker(); _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
    				return _changeTracker;
    			}
    			set
    			{
    				if(_changeTracker != null) { _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; }
    				_changeTracker = value;
    				if(_changeTracker != null) { _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
    			}
    		}
        
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    		{
    			if (e.NewState == ObjectState.Deleted)
    			{
    				ClearNavigationProperties();
    			}
    		}

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		protected bool IsDeserializing { get; private set; }

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[OnDeserializing]
    		public void OnDeserializingMethod(StreamingContext context)
    		{
    			IsDeserializing = true;
    		}

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[OnDeserialized]
    		public void OnDeserializedMethod(StreamingContext context)
    		{
    			IsDeserializing = false;
    			ChangeTracker.ChangeTrackingEnabled = true;
    		}

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		protected bool IsSerializing { get; private set; }

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[OnSerializing]
    		public void OnSerializingMethod(StreamingContext context)
    		{
    			IsSerializing = true;
    		}

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		[OnSerialized]
    		public void OnSerializedMethod(StreamingContext context)
    		{
    			IsSerializing = false;
    		}

    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		protected virtual void ClearNavigationProperties()
    		{
    		}
    	    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		public ValidationResults Validate() { return IPocoExtension.Validate<MiddlewareInfo>(this, null, IPocoExtension.GetAllRulesets<MiddlewareInfo>(this)); }
    		[ExcludeFromCodeCoverage]
    		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    		public string SearchQuery { get { return "v=" + Server.TrimStart('/') + ";k=" + Port+ ";sq=" + Name+ ";sq=" + LegacyPlatform; } }

    	}
}
namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Linq;
	using WELMEVEX.Core.Poco;

    
	public partial class MiddlewareInfo 
    {


		public SysEnumPair DisplayLegacyPlatform
		{
			get
			{
				return SysEnumBase<global::WELMEVEX.Galvitix.PocoContext.Metrics.LegacyPlatformType>.Items.FirstOrDefault(c => c.WorkingValue == LegacyPlatform);
			}
		}
	}
}
