using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;

using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	public class TriggerDefinition : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;
		
		private Guid _id;
		private Int64 _timeStamp;
		private String _eventField;
		private String _actionField;
		private String _withClassField;
		private String _belongingToClassField;
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public TriggerDefinition()
		{
			this._id = Guid.NewGuid();
			var onleDoInitialisationMethodName = "InitializePartial";
			var initMethod = this.GetType().GetMethod(onleDoInitialisationMethodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initMethod != null)
			{
				var returnValue = initMethod.Invoke(this, null);
			}
		}
		public WELMEVEX.Core.Poco.SysEnumPair DisplayEvent
		{
			get
			{
				return SysEnumBase<TriggerEvent>.Items.FirstOrDefault(x => x.WorkingValue == Event);
			}
		}
		public WELMEVEX.Core.Poco.SysEnumPair DisplayAction
		{
			get
			{
				return SysEnumBase<TriggerAction>.Items.FirstOrDefault(x => x.WorkingValue == Action);
			}
		}
		public WELMEVEX.Core.Poco.SysEnumPair DisplayWithClass
		{
			get
			{
				return SysEnumBase<ClassType>.Items.FirstOrDefault(x => x.WorkingValue == WithClass);
			}
		}
		public WELMEVEX.Core.Poco.SysEnumPair DisplayBelongingToClass
		{
			get
			{
				return SysEnumBase<ClassType>.Items.FirstOrDefault(x => x.WorkingValue == BelongingToClass);
			}
		}
		#region IPoco Members
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State { get { return ChangeTracker.State; } }
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}
		#endregion
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (this._extendedColumns == null) 
				{
					this._extendedColumns = new Dictionary<string, object>();
				}
				return this._extendedColumns;
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get
			{
				return this._id;
			}
			set
			{				
				if (this._id != value)
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (this.ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The ID cannot be set after the entity has been saved.");
						}
					}
					this._id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Int64 TimeStamp
		{
			get
			{
				return this._timeStamp;
			}
			set
			{
				if (this._timeStamp != value)
				{
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
					this._timeStamp = value;
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionEventLength_")]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionEventLength_")]
		public String Event
		{
			get
			{
				return this._eventField;
			}
			set
			{
				if (this._eventField != value)
				{
					this._eventField = value;
					this.OnPropertyChanged("Event");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionActionLength_")]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionActionLength_")]
		public String Action
		{
			get
			{
				return this._actionField;
			}
			set
			{
				if (this._actionField != value)
				{
					this._actionField = value;
					this.OnPropertyChanged("Action");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionWithClassLength_")]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionWithClassLength_")]
		public String WithClass
		{
			get
			{
				return this._withClassField;
			}
			set
			{
				if (this._withClassField != value)
				{
					this._withClassField = value;
					this.OnPropertyChanged("WithClass");
				}
			}
		}
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionBelongingToClassLength_")]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorTriggerDefinitionBelongingToClassLength_")]
		public String BelongingToClass
		{
			get
			{
				return this._belongingToClassField;
			}
			set
			{
				if (this._belongingToClassField != value)
				{
					this._belongingToClassField = value;
					this.OnPropertyChanged("BelongingToClass");
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
			{
				this.ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
		private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		private bool _isDeserializing;
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get { return this._isDeserializing; } private set { this._isDeserializing = value; } }
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}
		private bool _isSerializing;
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get { return this._isSerializing; } private set { this._isSerializing = value; } }
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			this.IsSerializing = true;
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			this.IsSerializing = false;
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
		}		
		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return IPocoExtension.Validate<TriggerDefinition>(this, null, IPocoExtension.GetAllRulesets<TriggerDefinition>(this));
		}
		#region Search Members
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery { get { return "SELECT * FROM TriggerDefinitions WHERE Metadata.ParentRoles.Any(p => p.Name == @0)"; } }
		#endregion
	}
}
