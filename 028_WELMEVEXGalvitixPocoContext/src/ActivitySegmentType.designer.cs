#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
	using WELMEVEX;
	using WELMEVEX.Core;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Poco.Validation;
	using WELMEVEX.Core.Validation.Validators;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System.Threading;
	using System.Data.Services.Client;

	/// <summary>
	/// There are no comments for ActivitySegmentType in the schema.
	/// </summary>
	[MultiLanguage("Name")]
	[DataContract(IsReference=true)]
	[KnownType(typeof(ActivitySetup))]
	[HasSelfValidation]
	public class ActivitySegmentType : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, INotifyPropertyChanged {
	
		/// <summary>
		/// Initializes a new instance of ActivitySegmentType class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ActivitySegmentType()
		{
			_id = Guid.NewGuid();
			var init = GetType().GetMethod("InitializePartial", System.Reflection.BindingFlags.Public |  System.Reflection.BindingFlags.Instance);
			if (init != null) init.Invoke(this, null);
		}
	
		/// <summary>
		/// Gets the State of the object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
			
		/// <summary>
		/// POCO Metadata.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(Order = 99, EmitDefaultValue = false)]
		public PocoMetadata Metadata { get; set; }
	
		/// <summary>
		/// Extended Columns if any.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public System.Collections.Generic.Dictionary<string, object> ExtendedColumns
		{
			get {
				if (extendedColumns == null) { extendedColumns = new Dictionary<string, object>(); }
				return extendedColumns;
			}
		}
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
			
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public System.Guid Id
		{
			get { return _id; }
			set
			{
				if (this._id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The Id Identity property cannot be updated when change tracking is enabled and the object is not new.");
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private Guid _id;
			
		/// <summary>
		/// There are no comments for TimeStamp in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp
		{
			get { return _timeStamp; }
			set
			{
				if (this._timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long _timeStamp;
			
		/// <summary>
		/// There are no comments for Level in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public int Level
		{
			get { return _level; }
			set
			{
				if (this._level != value)
				{
					_level = value;
					OnPropertyChanged("Level");
				}
			}
		}
		private int _level;
			
		/// <summary>
		/// There are no comments for Name_0 in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySegmentTypeNameLength__", MessageTemplateResourceType = typeof (Properties.Resources))]
		[IgnoreNulls]
		public string Name_0
		{
			get { return _name_0; }
			set
			{
				if (this._name_0 != value)
				{
					_name_0 = value;
					OnPropertyChanged("Name_0");
				}
			}
		}
		private string _name_0;
			
		/// <summary>
		/// There are no comments for Name_1 in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySegmentTypeNameLength__", MessageTemplateResourceType = typeof (Properties.Resources))]
		[IgnoreNulls]
		public string Name_1
		{
			get { return _name_1; }
			set
			{
				if (this._name_1 != value)
				{
					_name_1 = value;
					OnPropertyChanged("Name_1");
				}
			}
		}
		private string _name_1;
			
		/// <summary>
		/// There are no comments for Name_2 in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySegmentTypeNameLength__", MessageTemplateResourceType = typeof (Properties.Resources))]
		[IgnoreNulls]
		public string Name_2
		{
			get { return _name_2; }
			set
			{
				if (this._name_2 != value)
				{
					_name_2 = value;
					OnPropertyChanged("Name_2");
				}
			}
		}
		private string _name_2;
			
		/// <summary>
		/// There are no comments for Name_3 in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySegmentTypeNameLength__", MessageTemplateResourceType = typeof (Properties.Resources))]
		[IgnoreNulls]
		public string Name_3
		{
			get { return _name_3; }
			set
			{
				if (this._name_3 != value)
				{
					_name_3 = value;
					OnPropertyChanged("Name_3");
				}
			}
		}
		private string _name_3;
			
		/// <summary>
		/// There are no comments for Name_4 in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySegmentTypeNameLength__", MessageTemplateResourceType = typeof (Properties.Resources))]
		[IgnoreNulls]
		public string Name_4
		{
			get { return _name_4; }
			set
			{
				if (this._name_4 != value)
				{
					_name_4 = value;
					OnPropertyChanged("Name_4");
				}
			}
		}
		private string _name_4;
			
		/// <summary>
		/// There are no comments for MaxLen in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "40", RangeBoundaryType.Inclusive, Tag = "", MessageTemplateResourceName = "ErrorActivitySegmentMaxLenOutOfRange", MessageTemplateResourceType = typeof (Properties.Resources))]
		public int MaxLen
		{
			get { return _maxLen; }
			set
			{
				if (this._maxLen != value)
				{
					_maxLen = value;
					OnPropertyChanged("MaxLen");
				}
			}
		}
		private int _maxLen;
			
		/// <summary>
		/// There are no comments for ActivitySetupId in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset="Graph")]
		public System.Guid ActivitySetupId
		{
			get { return _activitySetupId; }
			set
			{
				if (this._activitySetupId != value)
				{
					ChangeTracker.RecordOriginalValue("ActivitySetupId", _activitySetupId);
					if (!IsDeserializing)
					{
						if (ActivitySetup != null)
						{
							if (ActivitySetup.Id != value)
							{
								ActivitySetup = null;
							}
						}
					}
					_activitySetupId = value;
					OnPropertyChanged("ActivitySetupId");
				}
			}
		}
		private Guid _activitySetupId;
			
		/// <summary>
		/// There are no comments for ActivitySetup in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public ActivitySetup ActivitySetup
		{
			get { return _activitySetup; }
			set
			{
				if (!ReferenceEquals(_activitySetup, value))
				{
					var previousValue = _activitySetup;
					_activitySetup = value;
					FixupActivitySetup(previousValue);
					OnNavigationPropertyChanged("ActivitySetup");
				}
			}
		}
		private ActivitySetup _activitySetup;

		/// <summary>
		/// There are no comments for Name in the schema.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable Name {
		
			get {
				if (_translatenameChooser == null)
				{
					_translatenameChooser = new Translatable<ActivitySegmentType>(this, "Name", 
			x => x.Name_0,
			x => x.Name_1,
			x => x.Name_2,
			x => x.Name_3,
			x => x.Name_4);
				}
				return _translatenameChooser;
			}
		}
		private ITranslatable _translatenameChooser;

		/// <summary>
		/// Called by all the property setters in the class to notify the object 
		/// that a property has changed, so that change tracking can take place.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added &&
			    ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	
		/// <summary>
		/// Called by all the navigation property setters in the class to notify the object 
		/// that a property has changed, so that PropertyChanged event can take place.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	
		/// <summary>
		/// POCO's equivalent of INPC. Fires for all property types.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				//Boilerplate code to avoid locks
				PropertyChangedEventHandler original;
				PropertyChangedEventHandler contender;
				do
				{
					original = this._propertyChanged; //read
					PropertyChangedEventHandler modified = (PropertyChangedEventHandler) Delegate.Combine(original, value);
					contender = Interlocked.CompareExchange(ref this._propertyChanged, modified, original);
				}
				while (contender != original);
			}
			remove
			{
				PropertyChangedEventHandler original;
				PropertyChangedEventHandler contender;
				do
				{
					original = this._propertyChanged; //read
					PropertyChangedEventHandler modified = (PropertyChangedEventHandler) Delegate.Remove(original, value);
					contender = Interlocked.CompareExchange(ref this._propertyChanged, modified, original);
				}
				while (contender != original);
			}
		}
		private event PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Gets or Sets the ObjectChangeTracker.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker 
		{ 
			get 
			{
				if (this._changeTracker == null)
				{
					this._changeTracker = new ObjectChangeTracker();
					this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				if (this._changeTracker != null)
				{
					this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				this._changeTracker = value;
				if (this._changeTracker != null)
				{
					this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Handles the ObjectStateChanging event of the ObjectChangeTracker control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		/// <summary>
		/// Set to true if the class is currently being deserialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }
		
		/// <summary>
		/// Called by the serialization engine prior to deserializing the object.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		/// <summary>
		/// Called by the serialization engine after the object has been deserialized.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Set to true if the class is currently being serialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }
		
		/// <summary>
		/// Called by the serialization engine before serializing the object.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		
		/// <summary>
		/// Called by the serialization engine after the object has been serialized.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		[OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		/// <summary>
		/// Clears the navigation properties.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			ActivitySetup = null;
		}
		
		/// <summary>
		/// There are no comments for ActivitySetup in the schema.
		/// </summary>		
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void FixupActivitySetup(ActivitySetup previousValue)
		{			
			if (IsDeserializing)
			{
				return;
			}
						
			if (previousValue != null)
			{
				if (previousValue.ActivitySegmentTypes.Contains(this))
				{					
					previousValue.ActivitySegmentTypes.Remove(this);
				}				
			}
						
			if (ActivitySetup != null)
			{
				if (!ActivitySetup.ActivitySegmentTypes.Contains(this))
				{					
					ActivitySetup.ActivitySegmentTypes.Add(this);
				}

				ActivitySetupId = ActivitySetup.Id;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("ActivitySetup") && (ChangeTracker.OriginalValues["ActivitySetup"] == ActivitySetup))
				{
					ChangeTracker.OriginalValues.Remove("ActivitySetup");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("ActivitySetup", previousValue);
				}
				if (ActivitySetup != null && !ActivitySetup.ChangeTracker.ChangeTrackingEnabled)
				{
					ActivitySetup.StartTracking();
				}
			}
		}
		
		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>ValidationResults.</returns>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		/// <summary>
		/// Gets the SQL Search Query associated with this object's display value.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get { return @"ActivitySegmentType_TsSididx";}
		}
	
		/// <summary>
		/// There are no comments for the ActivitySegmentType class in the schema.
		/// </summary>
		[SelfValidation]
		public void SelfValidation(ValidationResults validationResults)
		{
			if (Level < 1)
			{
				validationResults.AddNewResult(Properties.Resources.ErrorLevelMustBeGreatherThanZero, this, obj => obj.Level);
			}
		}
	}
}

#pragma warning restore 1591
