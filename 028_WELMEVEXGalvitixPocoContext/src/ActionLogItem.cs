#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Reflection;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Security;
	
	using WELMEVEX.Galvitix.PocoContext.Properties;
	using WELMEVEX.Galvitix.PocoContext.Metrics;
	
	using WELMEVEX.Core.Poco;
	
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	
	
	/// <summary>
	/// No documentation available.
	/// </summary>
	[KnownType(typeof(FileArchive))]
	[MultiLanguage("TargetDetail")]
	[DataContract(IsReference = true)]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	public class ActionLogItem: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		PocoMetadata metadata;
		
		[DataMember(EmitDefaultValue = false)]
		Dictionary<string, object> extendedColumns;
		
	
		private Guid id;
		private long timeStamp;
		private DateTime date;
		private string userName;
		private string action;
		private Nullable<Guid> contactID;
		private Nullable<Guid> customerID;
		private string sourceClassName;
		private string sourceType;
		private Nullable<Guid> sourceID;
		private string sourceReference;
		private string targetClassName;
		private string targetType;
		private Nullable<Guid> targetID;
		private string targetReference;
		private Nullable<decimal> targetTotal;
		private string targetDetail_0;
		private string targetDetail_1;
		private string targetDetail_2;
		private string targetDetail_3;
		private string targetDetail_4;
		private Guid userId;
		private Nullable<Guid> targetCurrencyID;
		private Nullable<Guid> fileArchiveId;
		private Nullable<Guid> productId;
		private Nullable<Guid> supplierId;
	
		private FileArchive fileArchive;
		private Translatable targetDetail;

		public ActionLogItem()
		{
			id = Guid.NewGuid();
			
			MethodInfo postInitMethod = GetType().GetMethod("PostInit", BindingFlags.Instance | BindingFlags.Public);
			if(postInitMethod != null)
			{
				object result = postInitMethod.Invoke(this, null);
			}
		}
	
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
	
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get
			{
				return metadata;
			} 
			set
			{
				metadata = value;
			}
		}	
		
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if(extendedColumns == null)
				{
					extendedColumns = new Dictionary<string, object >();
				}
				return extendedColumns;
			}
		}
	
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get { return id; }
			set
			{
				if(id != value)
				{
					if(ChangeTracker.ChangeTrackingEnabled)
					{
						if(ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("Id");
					}
					id = value;
					OnPropertyChanged("Id");
				}
			}
		}
	
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp
		{
			get { return timeStamp; }
			set
			{
				if(timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
	
					timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
	
		[DataMember(EmitDefaultValue = false)]
		public DateTime Date
		{
			get { return date; }
			set
			{
				if(date != value)
				{
					date = value;
					OnPropertyChanged("Date");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemUserNameLength_")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemUserNameLength_")]
		public string UserName
		{
			get { return userName; }
			set
			{
				if(userName != value)
				{
					userName = value;
					OnPropertyChanged("UserName");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemActionLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemActionLength_")]
		public string Action
		{
			get { return action; }
			set
			{
				if(action != value)
				{
					action = value;
					OnPropertyChanged("Action");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> ContactID
		{
			get { return contactID; }
			set
			{
				if(contactID != value)
				{
					contactID = value;
					OnPropertyChanged("ContactID");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> CustomerID
		{
			get { return customerID; }
			set
			{
				if(customerID != value)
				{
					customerID = value;
					OnPropertyChanged("CustomerID");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemSourceClassNameLength_")]
		[IgnoreNulls]
		public string SourceClassName
		{
			get { return sourceClassName; }
			set
			{
				if(sourceClassName != value)
				{
					sourceClassName = value;
					OnPropertyChanged("SourceClassName");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemSourceTypeLength_")]
		[IgnoreNulls]
		public string SourceType
		{
			get { return sourceType; }
			set
			{
				if(sourceType != value)
				{
					sourceType = value;
					OnPropertyChanged("SourceType");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> SourceID
		{
			get { return sourceID; }
			set
			{
				if(sourceID != value)
				{
					sourceID = value;
					OnPropertyChanged("SourceID");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemSourceReferenceLength_")]
		[IgnoreNulls]
		public string SourceReference
		{
			get { return sourceReference; }
			set
			{
				if(sourceReference != value)
				{
					sourceReference = value;
					OnPropertyChanged("SourceReference");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemTargetClassNameLength_")]
		[IgnoreNulls]
		public string TargetClassName
		{
			get { return targetClassName; }
			set
			{
				if(targetClassName != value)
				{
					targetClassName = value;
					OnPropertyChanged("TargetClassName");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemTargetTypeLength_")]
		[IgnoreNulls]
		public string TargetType
		{
			get { return targetType; }
			set
			{
				if(targetType != value)
				{
					targetType = value;
					OnPropertyChanged("TargetType");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> TargetID
		{
			get { return targetID; }
			set
			{
				if(targetID != value)
				{
					targetID = value;
					OnPropertyChanged("TargetID");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorActionLogItemTargetReferenceLength_")]
		[IgnoreNulls]
		public string TargetReference
		{
			get { return targetReference; }
			set
			{
				if(targetReference != value)
				{
					targetReference = value;
					OnPropertyChanged("TargetReference");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<decimal> TargetTotal
		{
			get { return targetTotal; }
			set
			{
				if(targetTotal != value)
				{
					targetTotal = value;
					OnPropertyChanged("TargetTotal");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string TargetDetail_0
		{
			get { return targetDetail_0; }
			set
			{
				if(targetDetail_0 != value)
				{
					targetDetail_0 = value;
					OnPropertyChanged("TargetDetail_0");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string TargetDetail_1
		{
			get { return targetDetail_1; }
			set
			{
				if(targetDetail_1 != value)
				{
					targetDetail_1 = value;
					OnPropertyChanged("TargetDetail_1");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string TargetDetail_2
		{
			get { return targetDetail_2; }
			set
			{
				if(targetDetail_2 != value)
				{
					targetDetail_2 = value;
					OnPropertyChanged("TargetDetail_2");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string TargetDetail_3
		{
			get { return targetDetail_3; }
			set
			{
				if(targetDetail_3 != value)
				{
					targetDetail_3 = value;
					OnPropertyChanged("TargetDetail_3");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string TargetDetail_4
		{
			get { return targetDetail_4; }
			set
			{
				if(targetDetail_4 != value)
				{
					targetDetail_4 = value;
					OnPropertyChanged("TargetDetail_4");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Guid UserId
		{
			get { return userId; }
			set
			{
				if(userId != value)
				{
					userId = value;
					OnPropertyChanged("UserId");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> TargetCurrencyID
		{
			get { return targetCurrencyID; }
			set
			{
				if(targetCurrencyID != value)
				{
					targetCurrencyID = value;
					OnPropertyChanged("TargetCurrencyID");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> FileArchiveId
		{
			get { return fileArchiveId; }
			set
			{
				if(fileArchiveId != value)
				{
					ChangeTracker.RecordOriginalValue("FileArchiveId", fileArchiveId);
					if(!IsDeserializing)
					{
						if (FileArchive != null && value != FileArchive.Id)
						{
							FileArchive = null;
						}
					}
					fileArchiveId = value;
					OnPropertyChanged("FileArchiveId");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> ProductId
		{
			get { return productId; }
			set
			{
				if(productId != value)
				{
					productId = value;
					OnPropertyChanged("ProductId");
				}
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Nullable<Guid> SupplierId
		{
			get { return supplierId; }
			set
			{
				if(supplierId != value)
				{
					supplierId = value;
					OnPropertyChanged("SupplierId");
				}
			}
		}
	
		[DataMember(EmitDefaultValue = false)]
		public FileArchive FileArchive
		{
			get { return fileArchive; }
			set
			{
				if( fileArchive != value )
				{
					var oldValue = fileArchive;
					fileArchive = value;
					FixupFileArchive(oldValue);
					OnNavigationPropertyChanged("FileArchive");
				} 
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		public ITranslatable TargetDetail
		{
			get {
				if(targetDetail == null)
					targetDetail = new Translatable<ActionLogItem>(this, "TargetDetail", t => t.TargetDetail_0, t => t.TargetDetail_1, t => t.TargetDetail_2, t => t.TargetDetail_3, t => t.TargetDetail_4);
				return targetDetail;
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			       ChangeTracker.State = ObjectState.Modified;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private event PropertyChangedEventHandler propertyChanged;
		
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { propertyChanged += value; }
			remove { propertyChanged -= value; }
		}
	
		/// <summary>
		/// No documentation available.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{ 
				if (changeTracker == null)
				{ 
					changeTracker = new ObjectChangeTracker();
					changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return changeTracker;
			}
			set
			{ 
				if(changeTracker != null)
				{
					changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				changeTracker = value;
				if(changeTracker != null)
				{
					changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
	
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		ObjectChangeTracker changeTracker;
		bool isDeserializing;
		
		protected bool IsDeserializing
		{
			get { return isDeserializing; }
			private set { isDeserializing = value; }
		}
		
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
		
		bool isSerializing;
		
		protected bool IsSerializing
		{
			get { return isSerializing; }
			private set { isSerializing = value; }
		}
		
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
		
		protected virtual void ClearNavigationProperties()
		{
			FileArchive = null;
		}
		
		// Foreign keys
		
		void FixupFileArchive(FileArchive previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
				return;
				
			if (FileArchive != null)
			{
				FileArchiveId = FileArchive.Id;
			}
			else if(!skipKeys)
			{
				FileArchiveId = null;
			}
			if(ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("FileArchive") && ChangeTracker.OriginalValues["FileArchive"] == FileArchive)
				{
					ChangeTracker.OriginalValues.Remove("FileArchive");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("FileArchive", previousValue);
				}
				if (FileArchive != null && !FileArchive.ChangeTracker.ChangeTrackingEnabled)
				{
					FileArchive.StartTracking();
				}
			}
		}
		
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
		
		public string SearchQuery
		{
			get {
				return "SELECT ActionLogItem.RecId, ActionLogItem.Date AS [" + Resources.ActionLogItemDate + "], ActionLogItem.UserName AS _ActionLogItemUserName, ActionLogItem.Action AS [" + Resources.ActionLogItemAction + "], ActionLogItem.ContactID, ActionLogItem.CustomerID, ActionLogItem.SourceClassName AS _ActionLogItemSourceClassName, ActionLogItem.SourceType AS _ActionLogItemSourceType, ActionLogItem.SourceID, ActionLogItem.SourceReference, ActionLogItem.TargetClassName, ActionLogItem.TargetType, ActionLogItem.TargetID, ActionLogItem.TargetReference AS [" + Resources.ActionLogItemTargetReference + "], ActionLogItem.TargetTotal AS [" + Resources.ActionLogItemTargetTotal + "], ActionLogItem.TargetDetail_0, ActionLogItem.TargetDetail_1, ActionLogItem.TargetDetail_2, ActionLogItem.TargetDetail_3, ActionLogItem.TargetDetail_4 FROM ActionLogItem";
			}
		}
		
		public WELMEVEX.Core.Poco.SysEnumPair DisplayAction { get { return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.ActionType>.Items.FirstOrDefault(a => a.WorkingValue == this.Action); } }
	}
} // WELMEVEX.Acomba.PocoContext
