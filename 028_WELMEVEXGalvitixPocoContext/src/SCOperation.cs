using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;

namespace WELMEVEX.Galvitix.PocoContext
{
	[KnownType(typeof(SCOperationSet))]
	[KnownType(typeof(SCDocument))]

	[DataContract(IsReference = true)]
	[UpdateType(typeof(SCDocument))]
	public class SCOperation : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{

		private PocoMetadata _metadata;
		#region [RAD: Extension Support]

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, Object> _extendedColumns;

		#endregion

		private Guid _id;
		private long _timeStamp;
		private string _type;
		private int _sequence;
		private bool _useGroupSet;
		private bool _isPrintConfirmOn;
		private Guid _sCOperationSetId;
		private TrackableCollection<SCDocument> _sCDocuments;
		private SCOperationSet _sCOperationSet;

		#region Basic Properties
		/// <summary>
        /// Initializes a new instance of the <see cref="SCOperation"/> class.
        /// </summary>
		#region [RAD: Generated Constructor]

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public SCOperation()
        {
			_id = Guid.NewGuid();
			var mi = GetType().GetMethod("PostConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			if (mi != null) { mi.Invoke(this, null); }
        }

		#endregion

		/// <summary>
		/// Gets the display type.
		/// </summary>
		/// <value>
		/// The display type.
		/// </value>
		public SysEnumPair DisplayType
		{
			get
			{
				{
					return SCOperationType.Items.FirstOrDefault(delegate(SysEnumPair item) { return item.WorkingValue == Type; });
				}
			}
		}


		#region [RAD: State Support]

		/// <summary>
		/// Gets the state.
		/// </summary>
		/// <value>
		/// The state.
		/// </value>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		#endregion

		#region [RAD: Metadata]

		/// <summary>
		/// Gets or sets the Metadata that  the WELMEVEX UI Engine uses, when present.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

		#endregion

		#region [RAD: Extension Support]
		/// <summary>
		/// Gets the extension data.
		/// </summary>
		/// <value>The extension data.</value>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<string, Object> ExtendedColumns
		{
			get
			{
				if (_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string, Object>();
				}

				return _extendedColumns;
			}
		}

		#endregion


		#region [RAD: Index Support]

		/// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value></value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
			get { return _id; }
            set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException(A.Constant._7);
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
        }

		#endregion

		#region [RAD: Concurrency]

		/// <summary>
        /// Gets or sets the Timestamp.
        /// </summary>
        /// <value></value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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

		#endregion

		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSCOperationTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceName = "ErrorSCOperationTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Type
		{
		    get { return _type; }
			set
			{
			    if (_type != value)
				{
					_type = value;
					OnPropertyChanged("Type");
			    }
			}
		}


		/// <summary>
		/// Gets or sets the Sequence.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public int Sequence
		{
		    get { return _sequence; }
			set
			{
			    if (_sequence != value)
				{
					_sequence = value;
					OnPropertyChanged("Sequence");
			    }
			}
		}


		/// <summary>
		/// Gets or sets the UseGroupSet.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public bool UseGroupSet
		{
		    get { return _useGroupSet; }
			set
			{
			    if (_useGroupSet != value)
				{
					_useGroupSet = value;
					OnPropertyChanged("UseGroupSet");
			    }
			}
		}


		/// <summary>
		/// Gets or sets the IsPrintConfirmOn.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public bool IsPrintConfirmOn
		{
		    get { return _isPrintConfirmOn; }
			set
			{
			    if (_isPrintConfirmOn != value)
				{
					_isPrintConfirmOn = value;
					OnPropertyChanged("IsPrintConfirmOn");
			    }
			}
		}
		#endregion
		#region Associations

		#region [RAD: Foreign Key]

		/// <summary>
        /// Gets or sets the SCOperationSetId.
        /// </summary>
        /// <value></value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
		public Guid SCOperationSetId
		{
			get { return _sCOperationSetId; }
            set
			{
                if (_sCOperationSetId != value)
				{
					ChangeTracker.RecordOriginalValue("SCOperationSetId", _sCOperationSetId);
					
					if (!IsDeserializing)
					{
						if (SCOperationSet != null)
						{
							if (SCOperationSet.Id != value)
							{
								SCOperationSet = null;
							}
						}
					}
					_sCOperationSetId = value;
					OnPropertyChanged("SCOperationSetId");
				}
			}
         }

		#endregion
		#region [RAD: Many-To-One]
		/// <summary>
        /// Gets or sets the SCDocuments.
        /// </summary>
        /// <value></value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(SCDocument), Ruleset = "Graph")]
		public TrackableCollection<SCDocument> SCDocuments
        {
			get
			{
				if (_sCDocuments == null)
				{
					_sCDocuments = new TrackableCollection<SCDocument>();
					_sCDocuments.CollectionChanged += FixupSCDocuments;
				}
				return _sCDocuments;
			}
            set
			{
				if (!ReferenceEquals(_sCDocuments, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException(A.Constant._8);
					}

					if (_sCDocuments != null)
					{
						_sCDocuments.CollectionChanged -= FixupSCDocuments;
					}
					_sCDocuments = value;
					if (_sCDocuments != null)
					{
						_sCDocuments.CollectionChanged += FixupSCDocuments;
					}
					OnNavigationPropertyChanged("SCDocuments");
				}
			}
        }
		#endregion
		#region [RAD: One-To-Many]
		/// <summary>
        /// Gets or sets the SCOperationSet.
        /// </summary>
        /// <value></value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
		public SCOperationSet SCOperationSet
        {
			get { return _sCOperationSet; }
            set
			{
				if (!ReferenceEquals(_sCOperationSet, value))
				{
					var previousValue = _sCOperationSet;
					_sCOperationSet = value;
					FixupSCOperationSet(previousValue);
					OnNavigationPropertyChanged("SCOperationSet");
				}
			}
        }
		#endregion
		#endregion
		#region ChangeTracking

		#region INotifyPropertyChanged Members
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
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

		#region [RAD: Explicit Event]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		#endregion
		#endregion

		#region [RAD: ObjectChangeTracker Support]

		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Gets the change tracking information for this instance
		/// </summary>
		/// <value>The change tracker.</value>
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

		/// <summary>
		/// Handles the ObjectStateChanging event of the ChangeTracker control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		#region [RAD: Serialization Support]

		/// <summary>
		/// Indicates whether this instance is deserializing.
		/// </summary>
		private bool _isDeserializing;

		/// <summary>
		/// Gets a value indicating whether this instance is currently deserializing.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
		/// </value>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

		/// <summary>
		/// This method is called when the instance is being deserialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		/// <summary>
		/// This method is called when the instance has been deserialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Indicates whether this instance is serializing.
		/// </summary>
		private bool _isSerializing;

		/// <summary>
		/// Gets a value indicating whether this instance is currently serializing.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is serializing; otherwise, <c>false</c>.
		/// </value>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
			get { return _isSerializing; }
			private set { _isSerializing = value; }
		}

		/// <summary>
		/// This method is called when the instance is being serialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		/// <summary>
		/// This method is called when the instance has been serialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion

		#endregion

		#region [RAD: Clear Navigation Properties]
	
		/// <summary>
		/// Clears the navigation properties.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			SCDocuments.Clear();
			this.SCOperationSet = null;
		}
		#endregion

		#region Association Fixup
	
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupSCOperationSet(SCOperationSet previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null)
			{
				if (previousValue.SCOperations.Contains(this))
				{
	  				((ICollection<SCOperation>)previousValue.SCOperations).Remove(this);
				}
			}

			if (SCOperationSet != null)
			{
				if (!SCOperationSet.SCOperations.Contains(this))
				{
					SCOperationSet.SCOperations.Add(this);
				}
				SCOperationSetId = SCOperationSet.Id;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("SCOperationSet") 
					&& (ChangeTracker.OriginalValues["SCOperationSet"] == SCOperationSet))
				{
					ChangeTracker.OriginalValues.Remove("SCOperationSet");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("SCOperationSet", previousValue);
				}
				
				if (SCOperationSet != null && !SCOperationSet.ChangeTracker.ChangeTrackingEnabled)
				{
					SCOperationSet.StartTracking();
				}
			}
		}
		#endregion
			
		#region Collection Fixup
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupSCDocuments(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (SCDocument item in e.NewItems)
				{
					item.SCOperation = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("SCDocuments", item);
					}
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (SCDocument item in e.OldItems)
				{
					if (ReferenceEquals(item.SCOperation, this))
					{
						item.SCOperation = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("SCDocuments", item);
					}
				}
			}
		}
		#endregion
		#endregion
		#region [RAD: Validate Support]

		/// <summary>
		/// Validates the entity which this tracks.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return IPocoExtension.Validate<SCOperation>(this, null, IPocoExtension.GetAllRulesets<SCOperation>(this));
		}

		#endregion
		#region [RAD: SearchTable Query Support]

		/// <summary>
		/// Gets the search table upsert query.
		/// </summary>
		/// <value>
		/// The search table upsert query.
		/// </value>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return A.Constant._9;
			}
		}
		#endregion

	}

}
