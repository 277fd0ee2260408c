using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext
{
	[KnownType(typeof(Location))]
	[KnownType(typeof(Workstation))]
	[DataContract(IsReference = true)]
	public class TransaxionLog : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public TransaxionLog()
		{
			_id = Guid.NewGuid();
			var initMethod = GetType().GetMethod("InitLocalVariables", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initMethod != null)
				initMethod.Invoke(this, null);
		}
		/// <summary> sys_enum(logOperationType) display value</summary>
		public SysEnumPair DisplayOperationType
		{
			get { return SysEnumBase<TransaxionLogOperationType>.Items.FirstOrDefault(x => x.WorkingValue == LogOperationType); }
		}

		/// <summary> sys_enum(ownerEntityType) display value</summary>
		public SysEnumPair DisplayOwnerEntityType
		{
			get { return SysEnumBase<TransaxionLogEntityType>.Items.FirstOrDefault(x => x.WorkingValue == OwnerEntityType); }
		}

		/// <summary> sys_enum(parentEntityType) display value</summary>
		public SysEnumPair DisplayParentEntityType
		{
			get { return SysEnumBase<TransaxionLogEntityType>.Items.FirstOrDefault(x => x.WorkingValue == ParentEntityType); }
		}

		[SelfValidation]
		public void SelfValidation(ValidationResults validationResults)
		{
			if (OwnerEntityType != TransaxionLogEntityType.Undefined && OwnerId == null)
				validationResults.AddNewResult(Resources.TransaxionLog_VAB_0001, this, x => x.OwnerEntityType);

			if (ParentEntityType != TransaxionLogEntityType.Undefined && ParentId == null)
				validationResults.AddNewResult(Resources.TransaxionLog_VAB_0002, this, x => x.ParentEntityType);

			if (OwnerId == null)
				if (OwnerEntityType != TransaxionLogEntityType.Undefined)
					validationResults.AddNewResult(Resources.TransaxionLog_VAB_0003, this, x => x.OwnerEntityType);

			if (ParentId == null)
				if (ParentEntityType != TransaxionLogEntityType.Undefined)
					validationResults.AddNewResult(Resources.TransaxionLog_VAB_0004, this, x => x.ParentEntityType);
		}

		#region Change Tracking

		/// <summary>
		/// Gets the state of this Object indicating whether the Object has been Added, Modified, or Deleted etc.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		#endregion Change Tracking

		#region Metadata

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata { get; set; }

		#endregion Metadata

		#region Extended Properties
        
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (extendedColumns == null)
					extendedColumns = new Dictionary<string, object>();
				return extendedColumns;
			}
		}
        
		[DataMember(EmitDefaultValue = false)]
		Dictionary<string, object> extendedColumns;
		#endregion Extended Properties

		#region Primitive Properties

		Guid _id;
		/// <summary>
		/// Name: ID, Type: uniqueidentifier(Guid), IsPrimaryKey: True
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (State != ObjectState.Added)
						{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
						}
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		long _timeStamp;
		/// <summary>
		/// Name: time_stamp, Type: timestamp(Byte[])
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		DateTime? _date;
		/// <summary>
		/// Name: date, Type: smalldatetime(DateTime?)
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public DateTime? Date
		{
			get { return _date; }
			set
			{
				if (_date != value)
				{
					_date = value;
					OnPropertyChanged("Date");
				}
			}
		}
		String _value01;
		/// <summary>
		/// Name: value01, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue01Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value01
		{
			get { return _value01; }
			set
			{
				if (_value01 != value)
				{
					_value01 = value;
					OnPropertyChanged("Value01");
				}
			}
		}
		String _value02;
		/// <summary>
		/// Name: value02, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue02Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value02
		{
			get { return _value02; }
			set
			{
				if (_value02 != value)
				{
					_value02 = value;
					OnPropertyChanged("Value02");
				}
			}
		}
		String _value03;
		/// <summary>
		/// Name: value03, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue03Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value03
		{
			get { return _value03; }
			set
			{
				if (_value03 != value)
				{
					_value03 = value;
					OnPropertyChanged("Value03");
				}
			}
		}
		String _value04;
		/// <summary>
		/// Name: value04, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue04Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value04
		{
			get { return _value04; }
			set
			{
				if (_value04 != value)
				{
					_value04 = value;
					OnPropertyChanged("Value04");
				}
			}
		}
		String _value05;
		/// <summary>
		/// Name: value05, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue05Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value05
		{
			get { return _value05; }
			set
			{
				if (_value05 != value)
				{
					_value05 = value;
					OnPropertyChanged("Value05");
				}
			}
		}
		String _value06;
		/// <summary>
		/// Name: value06, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue06Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value06
		{
			get { return _value06; }
			set
			{
				if (_value06 != value)
				{
					_value06 = value;
					OnPropertyChanged("Value06");
				}
			}
		}
		String _value07;
		/// <summary>
		/// Name: value07, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue07Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value07
		{
			get { return _value07; }
			set
			{
				if (_value07 != value)
				{
					_value07 = value;
					OnPropertyChanged("Value07");
				}
			}
		}
		String _value08;
		/// <summary>
		/// Name: value08, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue08Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value08
		{
			get { return _value08; }
			set
			{
				if (_value08 != value)
				{
					_value08 = value;
					OnPropertyChanged("Value08");
				}
			}
		}
		String _value09;
		/// <summary>
		/// Name: value09, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue09Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value09
		{
			get { return _value09; }
			set
			{
				if (_value09 != value)
				{
					_value09 = value;
					OnPropertyChanged("Value09");
				}
			}
		}
		String _value10;
		/// <summary>
		/// Name: value10, Type: nvarchar(String)(nullable), MaxLength: 255
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTransaxionLogValue10Length_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Value10
		{
			get { return _value10; }
			set
			{
				if (_value10 != value)
				{
					_value10 = value;
					OnPropertyChanged("Value10");
				}
			}
		}
		String _bigValue;
		/// <summary>
		/// Name: big_value, Type: nvarchar(String), MaxLength: Max
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String BigValue
		{
			get { return _bigValue; }
			set
			{
				if (_bigValue != value)
				{
					_bigValue = value;
					OnPropertyChanged("BigValue");
				}
			}
		}
		Guid? _ownerId;
		/// <summary>
		/// Name: owner_id, Type: uniqueidentifier(Guid?)
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? OwnerId
		{
			get { return _ownerId; }
			set
			{
				if (_ownerId != value)
				{
					_ownerId = value;
					OnPropertyChanged("OwnerId");
				}
			}
		}
		Guid? _parentId;
		/// <summary>
		/// Name: parent_id, Type: uniqueidentifier(Guid?)
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? ParentId
		{
			get { return _parentId; }
			set
			{
				if (_parentId != value)
				{
					_parentId = value;
					OnPropertyChanged("ParentId");
				}
			}
		}
		Guid? _workstationId;
		/// <summary>
		/// Name: workstation_id, Type: uniqueidentifier(Guid?)
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? WorkstationId
		{
			get { return _workstationId; }
			set
			{
				if (_workstationId != value)
				{
					ChangeTracker.RecordOriginalValue("WorkstationId", _workstationId);
					if (!IsDeserializing)
					{
						if (Workstation != null)
						{
							if (Workstation.Id != value)
							{
								Workstation = null;
							}
						}
					}
					_workstationId = value;
					OnPropertyChanged("WorkstationId");
				}
			}
		}

		Guid _locationId;
		/// <summary>
		/// Name: location_id, Type: uniqueidentifier(Guid)
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		public Guid LocationId
		{
			get { return _locationId; }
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
		String _logOperationType;
		/// <summary>
		/// Name: log_operation_type, Type: nvarchar(64)(String), MaxLength: 64
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorTransaxionLogLogOperationTypeLength_"
		                              , MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorTransaxionLogLogOperationTypeLength_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String LogOperationType
		{
			get { return _logOperationType; }
			set
			{
				if (_logOperationType != value)
				{
					_logOperationType = value;
					OnPropertyChanged("LogOperationType");
				}
			}
		}
		String _ownerEntityType;
		/// <summary>
		/// Name: owner_entity_type, Type: nvarchar(64)(String), MaxLength: 64
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorTransaxionLogOwnerEntityTypeLength_"
		                              , MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorTransaxionLogOwnerEntityTypeLength_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String OwnerEntityType
		{
			get { return _ownerEntityType; }
			set
			{
				if (_ownerEntityType != value)
				{
					_ownerEntityType = value;
					OnPropertyChanged("OwnerEntityType");
				}
			}
		}
		String _parentEntityType;
		/// <summary>
		/// Name: parent_entity_type, Type: nvarchar(64)(String), MaxLength: 64
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorTransaxionLogParentEntityTypeLength_"
		                              , MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorTransaxionLogParentEntityTypeLength_"
		                               , MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String ParentEntityType
		{
			get { return _parentEntityType; }
			set
			{
				if (_parentEntityType != value)
				{
					_parentEntityType = value;
					OnPropertyChanged("ParentEntityType");
				}
			}
		}
		Guid? _doneByUserId;
		/// <summary>
		/// Name: done_by_userID, Type: uniqueidentifier(Guid?)
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? DoneByUserId
		{
			get { return _doneByUserId; }
			set
			{
				if (_doneByUserId != value)
				{
					_doneByUserId = value;
					OnPropertyChanged("DoneByUserId");
				}
			}
		}
		Guid? _authorizedByUserId;
		/// <summary>
		/// Name: authorized_by_userID, Type: uniqueidentifier(Guid?)
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? AuthorizedByUserId
		{
			get { return _authorizedByUserId; }
			set
			{
				if (_authorizedByUserId != value)
				{
					_authorizedByUserId = value;
					OnPropertyChanged("AuthorizedByUserId");
				}
			}
		}


		#endregion Primitive Properties

		#region Navigation Properties

		Location _location;
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Location Location
		{
			get { return _location; }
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
		Workstation _workstation;
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Workstation Workstation
		{
			get { return _workstation; }
			set
			{
				if (!ReferenceEquals(_workstation, value))
				{
					var previousValue = _workstation;
					_workstation = value;
					FixupWorkstation(previousValue);
					OnNavigationPropertyChanged("Workstation");
				}
			}
		}

		#endregion Navigation Properties

		#region ChangeTracking

		/// <summary>
		/// Raised when a property on this object has a new value.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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

		#region ChangeTracking Properties and Methods

		ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Change Tracker is responsible for keeping track of changes within the object.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is deserializing.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is serializing.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			Location = null;
			Workstation = null;
		}
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
				    && (ReferenceEquals(ChangeTracker.OriginalValues["Location"], Location)))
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
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		void FixupWorkstation(Workstation previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Workstation != null)
			{
				WorkstationId = Workstation.Id;
			}
			else if (!skipKeys)
			{
				WorkstationId = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Workstation")
				    && (ReferenceEquals(ChangeTracker.OriginalValues["Workstation"], Workstation)))
				{
					ChangeTracker.OriginalValues.Remove("Workstation");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Workstation", previousValue);
				}
				if (Workstation != null)
				{
					if (!Workstation.ChangeTracker.ChangeTrackingEnabled)
					{
						Workstation.StartTracking();
					}
				}
			}
		}

		#endregion ChangeTracking Properties and Methods

		#endregion ChangeTracking

		#region Validation

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get { return ""; }
		}

		#endregion Validation
	}
}
