namespace WELMEVEX.Galvitix.PocoContext
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[System.Runtime.Serialization.KnownType(typeof(Activity))]
	[System.Runtime.Serialization.KnownType(typeof(ActivitySegment))]
	public class ActivityComponent : global::WELMEVEX.Core.Poco.IObjectWithChangeTracker, global::WELMEVEX.Core.Poco.IPoco, global::WELMEVEX.Core.Poco.ISearchable, global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Primitive Properties
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ActivityComponent()
		{
			this.id_ = global::System.Guid.NewGuid();
			var _factoryMethod = this.GetType().GetMethod("FooFactory", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public);
			if (_factoryMethod != null)
			{
				object _instance = _factoryMethod.Invoke(this, null);
			}
		}
		
		#region IObjectWithState Members
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public global::WELMEVEX.Core.Poco.ObjectState State
		{
			get { return this.ChangeTracker.State; }
		}
		
		#endregion
		
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 99)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public global::WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }
		
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		private global::System.Collections.Generic.Dictionary<string, global::System.Object> extendedColumns;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public global::System.Collections.Generic.Dictionary<string, global::System.Object> ExtendedColumns
		{
			get
			{
				if (this.extendedColumns == null)
				{
					this.extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
				}
				return this.extendedColumns;
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public global::System.Guid Id
		{
			get
			{
				return this.id_;
			}
			set
			{
				if (this.id_ != value)
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (this.ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Added)
						{
							throw new global::System.InvalidOperationException("Cannot modify the identity of persisted object.");
						}
					}
					this.id_ = value;
					this.OnPropertyChanged("Id");
				}
			}
		}
		private global::System.Guid id_;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get
			{
				return this.timeStamp_;
			}
			set
			{
				if (this.timeStamp_ != value)
				{
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp_);
					this.timeStamp_ = value;
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long timeStamp_;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		[global::WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::System.Guid ActivityId
		{
			get
			{
				return this.activityId_;
			}
			set
			{
				if (this.activityId_ != value)
				{
					this.ChangeTracker.RecordOriginalValue("ActivityId", this.activityId_);
					if (!this.IsDeserializing)
					{
						if (this.Activity != null)
						{
							if (this.Activity.Id != value)
							{
								this.Activity = null;
							}
						}
					}
					this.activityId_ = value;
					this.OnPropertyChanged("ActivityId");
				}
			}
		}
		private global::System.Guid activityId_;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
		public global::System.Guid ActivitySegmentId
		{
			get
			{
				return this.activitySegmentId_;
			}
			set
			{
				if (this.activitySegmentId_ != value)
				{
					this.ChangeTracker.RecordOriginalValue("ActivitySegmentId", this.activitySegmentId_);
					if (!this.IsDeserializing)
					{
						if (this.ActivitySegment != null)
						{
							if (this.ActivitySegment.Id != value)
							{
								this.ActivitySegment = null;
							}
						}
					}
					this.activitySegmentId_ = value;
					this.OnPropertyChanged("ActivitySegmentId");
				}
			}
		}
		private global::System.Guid activitySegmentId_;
		
		#endregion
		#region Navigation Properties
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public Activity Activity
		{
			get
			{
				return this.activity_;
			}
			set
			{
				if (!object.ReferenceEquals(this.activity_, value))
				{
					var previousValue = this.activity_;
					this.activity_ = value;
					this.FixupActivity(previousValue);
					this.OnNavigationPropertyChanged("Activity");
				}
			}
		}
		private Activity activity_;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public ActivitySegment ActivitySegment
		{
			get
			{
				return this.activitySegment_;
			}
			set
			{
				if (!object.ReferenceEquals(this.activitySegment_, value))
				{
					var previousValue = this.activitySegment_;
					this.activitySegment_ = value;
					this.FixupActivitySegment(previousValue);
					this.OnNavigationPropertyChanged("ActivitySegment");
				}
			}
		}
		private ActivitySegment activitySegment_;
		
		#endregion
		#region ChangeTracking
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Added && this.ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Deleted)
			{
				this.ChangeTracker.State = global::WELMEVEX.Core.Poco.ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				this._propertyChanged += value;
			}
			remove
			{
				this._propertyChanged -= value;
			}
		}
		
		private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
		{
			get
			{
				if ((_changeTracker == null))
				{
					_changeTracker = new global::WELMEVEX.Core.Poco.ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				if ((_changeTracker != null))
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				if ((_changeTracker != null))
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private global::WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, global::WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
		{
			if (e.NewState == global::WELMEVEX.Core.Poco.ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		#endregion
		#region Serialization
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected bool IsDeserializing
		{
			get { return this.isDeserializing_; }
			private set { this.isDeserializing_ = value; }
		}
		private bool isDeserializing_;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.IsDeserializing = true;
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.OnDeserialized]
		public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
			get { return this.isSerializing_; }
			private set { this.isSerializing_ = value; }
		}
		private bool isSerializing_;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializingMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.IsSerializing = true;
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.OnSerialized]
		public void OnSerializedMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.IsSerializing = false;
		}
		
		#endregion
		#region Methods
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.Activity = null;
			this.ActivitySegment = null;
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupActivity(Activity previousValue)
		{
			if (this.IsDeserializing)
			{
				return;
			}
			if (previousValue != null)
			{
				if (previousValue.ActivityComponents.Contains(this))
				{
					((global::System.Collections.ObjectModel.Collection<ActivityComponent>)(previousValue.ActivityComponents)).Remove(this);
				}
			}
			if (Activity != null)
			{
				if (!Activity.ActivityComponents.Contains(this))
				{
					((global::System.Collections.ObjectModel.Collection<ActivityComponent>)(Activity.ActivityComponents)).Add(this);
				}
				if (this.ActivityId != Activity.Id)
				{
					this.ActivityId = Activity.Id;
				}
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Activity") && ChangeTracker.OriginalValues["Activity"] == Activity)
				{
					ChangeTracker.OriginalValues.Remove("Activity");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Activity", previousValue);
				}
				if (Activity != null)
				{
					if (!Activity.ChangeTracker.ChangeTrackingEnabled)
					{
						global::WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(Activity);
					}
				}
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupActivitySegment(ActivitySegment previousValue)
		{
			if (this.IsDeserializing)
			{
				return;
			}
			if (ActivitySegment != null)
			{
				if (this.ActivitySegmentId != ActivitySegment.Id)
				{
					this.ActivitySegmentId = ActivitySegment.Id;
				}
			}
			else
			{
				this.ActivitySegmentId = global::System.Guid.Empty;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("ActivitySegment") && ChangeTracker.OriginalValues["ActivitySegment"] == ActivitySegment)
				{
					ChangeTracker.OriginalValues.Remove("ActivitySegment");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("ActivitySegment", previousValue);
				}
				if (ActivitySegment != null)
				{
					if (!ActivitySegment.ChangeTracker.ChangeTrackingEnabled)
					{
						global::WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(ActivitySegment);
					}
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return global::WELMEVEX.Core.Poco.IPocoExtension.Validate<ActivityComponent>(this, null, global::WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<ActivityComponent>(this));
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return "";
			}
		}
		#endregion
		
	}
}
