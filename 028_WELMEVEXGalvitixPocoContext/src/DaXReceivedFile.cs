using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;


using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.Galvitix.PocoContext
{
	[KnownType(typeof(DaXStorePartner))]
	[KnownType(typeof(DaXJSON))]
	[DataContract(IsReference = true)]
	[UpdateType(typeof(FileArchive))]
	[UpdateType(typeof(DaXJSON))]
	[KnownType(typeof(FileArchive))]
	public class DaXReceivedFile : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Constructor

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DaXReceivedFile()
		{
			_id = System.Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("MethodNamePlaceholder", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		#endregion
		#region Primitive Properties

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
	
		private PocoMetadata _metadata;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}
	
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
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
	
		private System.Guid _id;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorDaXReceivedFileIdPkCannotBeChanged_);
					}

					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		
		private long _timeStamp;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		
		private String _fileStatus;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[NotNullValidator(MessageTemplateResourceName = "ErrorDaXReceivedFileFileStatusLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorDaXReceivedFileFileStatusLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		public String FileStatus
		{
			get { return _fileStatus; }
			set
			{
				if (_fileStatus != value)
				{
					_fileStatus = value;
					OnPropertyChanged("FileStatus");
				}
			}
		}
		
		private String _name;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[NotNullValidator(MessageTemplateResourceName = "ErrorDaXReceivedFileNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorDaXReceivedFileNameLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		public String Name
		{
			get { return _name; }
			set
			{
				if (_name != value)
				{
					_name = value;
					OnPropertyChanged("Name");
				}
			}
		}
		
		private System.DateTime _partnerFileDate;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.DateTime PartnerFileDate
		{
			get { return _partnerFileDate; }
			set
			{
				if (_partnerFileDate != value)
				{
					_partnerFileDate = value;
					OnPropertyChanged("PartnerFileDate");
				}
			}
		}

		#endregion
		#region Foreign Properties
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[GuidValidator(Ruleset = "Graph")]
		public System.Guid DaXStorePartnerId
		{
			get { return _daXStorePartnerId; }
			set
			{
				if (_daXStorePartnerId != value)
				{
					ChangeTracker.RecordOriginalValue("DaXStorePartnerId", _daXStorePartnerId);
					if (!IsDeserializing)
					{
						if (DaXStorePartner != null && DaXStorePartner.Id != value)
						{
							DaXStorePartner = null;
						}
					}

					_daXStorePartnerId = value;
					OnPropertyChanged("DaXStorePartnerId");
				}
			}
		}
		private System.Guid _daXStorePartnerId;
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Nullable<System.Guid> FileArchiveId
		{
			get { return _fileArchiveId; }
			set
			{
				if (_fileArchiveId != value)
				{
					ChangeTracker.RecordOriginalValue("FileArchiveId", _fileArchiveId);
					if (!IsDeserializing)
					{
						if (FileArchive != null && FileArchive.Id != value)
						{
							FileArchive = null;
						}
					}

					_fileArchiveId = value;
					OnPropertyChanged("FileArchiveId");
				}
			}
		}
		private System.Nullable<System.Guid> _fileArchiveId;
	
		#endregion
		#region Navigation Properties
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(DaXJSON), Ruleset = "Graph")]
		public TrackableCollection<DaXJSON> DaXJSONs
		{
			get
			{
				if (_daXJSONs == null)
				{
					_daXJSONs = new TrackableCollection<DaXJSON>();
					_daXJSONs.CollectionChanged += FixupDaXJSONs;
				}
				return _daXJSONs;
			}
			set
			{
				if (!ReferenceEquals(_daXJSONs, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
					}

					if (_daXJSONs != null)
					{
						_daXJSONs.CollectionChanged -= FixupDaXJSONs;
					}
					_daXJSONs = value;
					if (_daXJSONs != null)
					{
						_daXJSONs.CollectionChanged += FixupDaXJSONs;
					}
					OnNavigationPropertyChanged("DaXJSONs");
				}
			}
		}
		private TrackableCollection<DaXJSON> _daXJSONs;
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DaXStorePartner DaXStorePartner
		{
			get { return _daXStorePartner; }
			set
			{
				if (!ReferenceEquals(_daXStorePartner, value))
				{
					var previousValue = _daXStorePartner;
					_daXStorePartner = value;
					FixupDaXStorePartner(previousValue);
					OnNavigationPropertyChanged("DaXStorePartner");
				}
			}
		}
		private DaXStorePartner _daXStorePartner;
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public FileArchive FileArchive
		{
			get { return _fileArchive; }
			set
			{
				if (!ReferenceEquals(_fileArchive, value))
				{
					var previousValue = _fileArchive;
					_fileArchive = value;
					FixupFileArchive(previousValue);
					OnNavigationPropertyChanged("FileArchive");
				}
			}
		}
		private FileArchive _fileArchive;
	
		#endregion
		#region ChangeTracking
	
		#region INotifyPropertyChanged implementation
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		[field: NonSerialized]
		private event PropertyChangedEventHandler _propertyChanged;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	
		#endregion
		#region ChangeTrackingCode
		private ObjectChangeTracker _changeTracker;
	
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
	
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Required to fix up navigation properties")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion
	
		#endregion
		#region Serialization
		#region OnDeserializedMethod
		
		private bool _isDeserializing;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}
	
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
	
		#endregion
		#region OnSerializingMethod
		
		private bool _isSerializing;
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing
		{
			get { return _isSerializing; }
			private set { _isSerializing = value; }
		}
		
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
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupDaXStorePartner(DaXStorePartner previousValue)
		{
			if (IsDeserializing)
			{
			    return;
			}
			
			if (DaXStorePartner != null)
			{
				DaXStorePartnerId = DaXStorePartner.Id;
			}
			else
			{
				DaXStorePartnerId = System.Guid.Empty;
			}
	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("DaXStorePartner")
					&& (ChangeTracker.OriginalValues["DaXStorePartner"] == DaXStorePartner))
				{
					ChangeTracker.OriginalValues.Remove("DaXStorePartner");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("DaXStorePartner", previousValue);
				}
				if (DaXStorePartner != null && !DaXStorePartner.ChangeTracker.ChangeTrackingEnabled)
				{
					DaXStorePartner.StartTracking();
				}
			}
		}
	
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupFileArchive(FileArchive previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
			    return;
			}
			
			if (FileArchive != null)
			{
				FileArchiveId = FileArchive.Id;
			}
			else if (!skipKeys)
			{
				FileArchiveId = null;
			}
	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("FileArchive")
					&& (ChangeTracker.OriginalValues["FileArchive"] == FileArchive))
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
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupDaXJSONs(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (DaXJSON item in e.NewItems)
				{
					item.DaXReceivedFile = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("DaXJSONs", item);
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (DaXJSON item in e.OldItems)
				{
					if (ReferenceEquals(item.DaXReceivedFile, this))
					{
						item.DaXReceivedFile = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("DaXJSONs", item);
					}
				}
			}
		}
	
		#endregion
		#region Methods
	
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			DaXJSONs.Clear();
			DaXStorePartner = null;
			FileArchive = null;
	
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
		#endregion
		
		#region ISearchable Members
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get 
			{
				return WELMEVEX.Galvitix.PocoContext.Properties.Resources.QueryDaXReceivedFileItems;
			}
		}
		
		#endregion

		#region Enum Items

		public SysEnumPair DisplayFileStatus
        {
            get
            {
                return SysEnumBase<DaXReceivedFileStatus>.Items.FirstOrDefault(x => x.WorkingValue == FileStatus);
            }
        }

        #endregion
	}
}
