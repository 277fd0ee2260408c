using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	[UpdateType(typeof(DaXConnectionConfig))]
	[KnownType(typeof(Location))]
	[KnownType(typeof(DaXConnectionConfig))]
 	public class DaXStorePartner : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Primitive Properties

		private Guid _id;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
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
						if (State != ObjectState.Added) 
						{
							throw new InvalidOperationException("Cannot change the key of an entity that is not in an Added state.");
						}
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private long _timeStamp;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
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

		private string _partnerName;
		[ExcludeFromCodeCoverage]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorDaXStorePartnerPartnerNameLength_", MessageTemplateResourceType = typeof(Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorDaXStorePartnerPartnerNameLength_", MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public string PartnerName
		{
			get
			{
				return _partnerName;
			}
			set
			{
				if (_partnerName != value) 
				{
					_partnerName = value;
					OnPropertyChanged("PartnerName");
				}
			}
		}

		private Guid _locationId;
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid LocationId
		{
			get
			{
				return _locationId;
			}
			set
			{
				if (_locationId != value) 
				{
					ChangeTracker.RecordOriginalValue("LocationId", _locationId);
					if (!IsDeserializing)
					{
						if (Location != null)
						{
							if (Location.Id != value)
							{
								Location = null;
							}
						}
					}
					_locationId = value;
					OnPropertyChanged("LocationId");
				}
			}
		}
		private Guid _daXConnectionConfigId;
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid DaXConnectionConfigId
		{
			get
			{
				return _daXConnectionConfigId;
			}
			set
			{
				if (_daXConnectionConfigId != value) 
				{
					ChangeTracker.RecordOriginalValue("DaXConnectionConfigId", _daXConnectionConfigId);
					if (!IsDeserializing)
					{
						if (DaXConnectionConfig != null)
						{
							if (DaXConnectionConfig.Id != value)
							{
								DaXConnectionConfig = null;
							}
						}
					}
					_daXConnectionConfigId = value;
					OnPropertyChanged("DaXConnectionConfigId");
				}
			}
		}

		#endregion

		#region Navigation Properties

		private DaXConnectionConfig _daXConnectionConfig;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public DaXConnectionConfig DaXConnectionConfig
		{
			get
			{
				return _daXConnectionConfig;
			}
			set
			{
				if (!ReferenceEquals(_daXConnectionConfig, value))
				{
					var previousValue = _daXConnectionConfig;
					_daXConnectionConfig = value;
					FixupDaXConnectionConfig(previousValue);
					OnNavigationPropertyChanged("DaXConnectionConfig");
				}
			}
		}
		private Location _location;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Location Location
		{
			get
			{
				return _location;
			}
			set
			{
				if (!ReferenceEquals(_location, value))
				{
					var previousValue = _location;
					_location = value;
					FixupLocation(previousValue);
					OnNavigationPropertyChanged("Location");
				}
			}
		}
		#endregion

		#region ChangeTracking
		#pragma warning disable 0067
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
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
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_propertyChanged += value;
			}
			remove
			{
				_propertyChanged -= value;
			}
		}
		
		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		#endregion
		#region ObjectState

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
		#endregion
		#region Change Tracking
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Name = "ChangeTracker")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if(e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion
		#region Serialization
		private bool _isDeserializing;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
		{
			get
			{
				return _isDeserializing;
			}
			private set
			{
				_isDeserializing = value;
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
      	{
			IsDeserializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		
		private bool _isSerializing;
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
			get
			{
				return _isSerializing;
			}
			private set
			{
				_isSerializing = value;
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
      	{
			IsSerializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion
		#region Metadata
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata { get; set; }
				
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		private Dictionary<string, object> _extendedColumns;
		#endregion
		#region Constructor
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DaXStorePartner()
		{
			_id = Guid.NewGuid();
			var initializeMethod = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializeMethod != null)
      			{
				var initialized = initializeMethod.Invoke(this, null);
			}
		}
		#endregion
		#region Extension Methods
		#region Clear Navigation Properties Methods

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			DaXConnectionConfig = null;
			Location = null;
    	}

		#endregion
		#region Fixup Methods
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void FixupDaXConnectionConfig(DaXConnectionConfig previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (DaXConnectionConfig != null)
			{
				DaXConnectionConfigId = DaXConnectionConfig.Id;
			}
			else
			{
				DaXConnectionConfigId = Guid.Empty;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("DaXConnectionConfig")
					&& (ChangeTracker.OriginalValues["DaXConnectionConfig"] == DaXConnectionConfig))
				{
					ChangeTracker.OriginalValues.Remove("DaXConnectionConfig");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("DaXConnectionConfig", previousValue);
				}
				if (DaXConnectionConfig != null)
				{
					if (!DaXConnectionConfig.ChangeTracker.ChangeTrackingEnabled)
					{
						DaXConnectionConfig.StartTracking();
					}
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void FixupLocation(Location previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Location != null)
			{
				LocationId = Location.Id;
			}
			else
			{
				LocationId = Guid.Empty;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Location")
					&& (ChangeTracker.OriginalValues["Location"] == Location))
				{
					ChangeTracker.OriginalValues.Remove("Location");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Location", previousValue);
				}
				if (Location != null)
				{
					if (!Location.ChangeTracker.ChangeTrackingEnabled)
					{
						Location.StartTracking();
					}
				}
			}
		}
		#endregion
		#endregion



		#region Validation Methods

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		#endregion

		#region Search Methods

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get { return "PartnerName";}
		}

		#endregion
     	}
}
