/*
 * Segment is a serializable entity that tracks its own changes. Scalar setters call
 * OnPropertyChanged, which marks the lazily created ObjectChangeTracker as Modified and raises
 * PropertyChanged. Five language slots, Description_0 to Description_4, feed one Translatable
 * exposed as Description. The SegmentSpecifications collection is wired to
 * FixupSegmentSpecifications, which keeps each child's Segment back reference and, once tracking
 * is enabled, records additions and removals. Deserialization suspends that fixup and switches
 * tracking on when it finishes, and a tracker moving to Deleted empties the collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// IsReference=true makes the data contract serializer preserve object identity, so the cycle
	/// of segment to specification and back to segment serializes as references instead of
	/// recursing.
	/// </summary>
	[DataContract(IsReference=true)]
	[MultiLanguage("Description")]
	[KnownType(typeof(SegmentSpecification))]
	[UpdateType(typeof(SegmentSpecification))]
	public class Segment : IObjectWithChangeTracker, IPoco ,ISearchable, INotifyPropertyChanged
	{
		#region Constructor

		public Segment()
		{
			// The key is assigned before the Initialize hook runs, so Initialize can already read
			// Id.
			_Id = Guid.NewGuid();
			// A public instance Initialize method is looked up by reflection and invoked with null
			// arguments, so it must take no parameters; if none exists, construction just skips
			// it.
			MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}
		#endregion

		#region Metadata

		public ObjectState State
		{
			get
			{
				// Reading State creates the tracker on first access, so this never returns null
				// tracker state.
				return ChangeTracker.State;
			}
		}

		private PocoMetadata _Metadata;
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get
			{
				return _Metadata;
			}
			set
			{
				_Metadata = value;
			}
		}

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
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
		#endregion

		#region Primitive Properties

		private Guid _Id;
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get
			{
				return _Id;
			}

			set
			{
				if (_Id != value)
				{
					// The key may change freely before tracking starts, but once tracking is
					// enabled only an Added entity may change it; any other state throws.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException(Resources.Error_PrimaryKeysAreReadOnly);
						}
					}

                                       

					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		
		private long _TimeStamp;
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp
		{
			get
			{
				return _TimeStamp;
			}

			set
			{
				if (_TimeStamp != value)
				{
					// Unlike the other scalars, TimeStamp hands its pre-change value to the
					// tracker before overwriting it.
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		
		private string _Number;
		/// <summary>
		/// Number must be non-null and 1 to 255 characters; both validators report through the same
		/// message resource.
		/// </summary>
		[StringLengthValidator(1, 255, MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorSegmentNumberLength__")]
		[NotNullValidator(MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorSegmentNumberLength__")]
		[DataMember(EmitDefaultValue = false)]
		public string Number
		{
			get
			{
				return _Number;
			}

			set
			{
				if (_Number != value)
				{
					_Number = value;
					OnPropertyChanged("Number");
				}
			}
		}

		private string _Description_0;
		/// <summary>
		/// Each description slot may be null, which IgnoreNulls skips, but otherwise is limited to
		/// 255 characters, and the empty string is allowed.
		/// </summary>
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorSegmentDescriptionLength__")]
		[IgnoreNulls]
		[DataMember(EmitDefaultValue = false)]
		public string Description_0
		{
			get
			{
				return _Description_0;
			}

			set
			{
				if (_Description_0 != value)
				{
					_Description_0 = value;
					// Every slot raises "Description" rather than its own name, so anything bound
					// to the translated Description refreshes whichever slot changed.
					OnPropertyChanged("Description");
				}
			}
		}

		private string _Description_1;
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorSegmentDescriptionLength__")]
		[IgnoreNulls]
		[DataMember(EmitDefaultValue = false)]
		public string Description_1
		{
			get
			{
				return _Description_1;
			}

			set
			{
				if (_Description_1 != value)
				{
					_Description_1 = value;
					OnPropertyChanged("Description");
				}
			}
		}

		private string _Description_2;
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorSegmentDescriptionLength__")]
		[IgnoreNulls]
		[DataMember(EmitDefaultValue = false)]
		public string Description_2
		{
			get
			{
				return _Description_2;
			}

			set
			{
				if (_Description_2 != value)
				{
					_Description_2 = value;
					OnPropertyChanged("Description");
				}
			}
		}

		private string _Description_3;
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorSegmentDescriptionLength__")]
		[IgnoreNulls]
		[DataMember(EmitDefaultValue = false)]
		public string Description_3
		{
			get
			{
				return _Description_3;
			}

			set
			{
				if (_Description_3 != value)
				{
					_Description_3 = value;
					OnPropertyChanged("Description");
				}
			}
		}

		private string _Description_4;
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Resources), MessageTemplateResourceName="ErrorSegmentDescriptionLength__")]
		[IgnoreNulls]
		[DataMember(EmitDefaultValue = false)]
		public string Description_4
		{
			get
			{
				return _Description_4;
			}

			set
			{
				if (_Description_4 != value)
				{
					_Description_4 = value;
					OnPropertyChanged("Description");
				}
			}
		}
		#endregion

		#region Navigation Properties
		
		private TrackableCollection<SegmentSpecification> _SegmentSpecifications;
		[ObjectCollectionValidator(typeof(SegmentSpecification), Ruleset="Graph")]
		[DataMember(EmitDefaultValue = false)]
		public TrackableCollection<SegmentSpecification> SegmentSpecifications
		{
			get
			{
				if (_SegmentSpecifications == null)
				{
					// A lazily created collection subscribes the fixup handler at once, so items
					// added through the getter are fixed up too.
					_SegmentSpecifications = new TrackableCollection<SegmentSpecification>();
					_SegmentSpecifications.CollectionChanged += FixupSegmentSpecifications;
				}
				return _SegmentSpecifications;
			}
			set
			{
				if (!ReferenceEquals(_SegmentSpecifications, value))
				{
					// Once tracking is on, the collection instance cannot be swapped. Before that,
					// the fixup subscription moves from the old collection to the new one, so the
					// old one no longer changes this segment.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException(Resources.Error_CannotChangeCollection);
					}
					if (_SegmentSpecifications != null)
					{
						_SegmentSpecifications.CollectionChanged -= FixupSegmentSpecifications;
					}
					_SegmentSpecifications = value;
					if (_SegmentSpecifications != null)
					{
						_SegmentSpecifications.CollectionChanged += FixupSegmentSpecifications;
					}
					// Replacing the collection raises PropertyChanged without marking the entity
					// Modified.
					OnNavigationPropertyChanged("SegmentSpecifications");
				}
			}
		}
		#endregion

		#region Translatable Properties

		private ITranslatable _Description;
		public ITranslatable Description
		{
			get
			{
				if (_Description == null)
				{
					// The wrapper is built once and reads the five slots in order 0 to 4.
					_Description = new Translatable<Segment>(this, "Description", val => val.Description_0, val => val.Description_1, val => val.Description_2, val => val.Description_3, val => val.Description_4);
				}
				return _Description;
			}
		}
		#endregion
		#region ChangeTracking
		#region INotifyPropertyChanged Members
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// For example, Unchanged becomes Modified, while Added stays Added so a pending insert
			// is not turned into an update, and Deleted stays Deleted. This happens whether or not
			// tracking is enabled.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_PropertyChanged != null)
			{
				_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_PropertyChanged != null)
			{
				_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The backing event is private and exposed only through the explicit interface
		/// implementation, so subscribers must cast to INotifyPropertyChanged.
		/// </summary>
		event PropertyChangedEventHandler _PropertyChanged;
		
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_PropertyChanged += value;
			}
			remove
			{
				_PropertyChanged -= value;
			}
		}
		#endregion
		#region IObjectWithChangeTracker Members
		
		private ObjectChangeTracker _ChangeTracker;
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
            {
                // Creating the tracker here also subscribes to its state changes, so deletion
                // handling works even for a tracker that was never assigned explicitly.
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _ChangeTracker;
			}
            set
            {
                // Unsubscribing from the outgoing tracker keeps its later state changes from
                // clearing this segment's collection.
                if (_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _ChangeTracker = value;
                if (_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

		
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			// Only a transition to Deleted reacts; other state changes leave the navigation
			// collection untouched.
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion

		#region Serialization
		#region Deserialization
		
		protected bool IsDeserializing
		{
			get; private set;
		}
		
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// While this flag is set, collection changes skip the fixup, because children's back
			// references come from the stream.
			IsDeserializing = true;
		}
		
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is switched on after every deserialization, so further edits to a received
			// segment are recorded.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		#endregion

		#region Serialization
		
		protected bool IsSerializing
		{
			get; private set;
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
		#endregion
		#endregion

        #region Advanced Methods

        protected virtual void ClearNavigationProperties()
        {
			// Clearing goes through the collection's CollectionChanged event, so
			// FixupSegmentSpecifications handles whatever items it reports as removed.
			SegmentSpecifications.Clear();
        }

		
        private void FixupSegmentSpecifications(object sender, NotifyCollectionChangedEventArgs e)
        {
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{

				foreach (SegmentSpecification item in e.NewItems)
				{
					// Each added child is pointed back at this segment.
					item.Segment = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						// An untracked child starts tracking before the addition is recorded, so a
						// tracked parent never records an untracked child.
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("SegmentSpecifications", item);
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (SegmentSpecification item in e.OldItems)
				{
					// The back reference is cleared only if it still points here, so a child
					// already moved to another segment keeps its new parent.
					if (ReferenceEquals(item.Segment, this))
					{
						item.Segment = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("SegmentSpecifications", item);
					}
				}
			}
		}
        #endregion

        #endregion

		#region Internal Methods
        public ValidationResults Validate()
        {
            // Validation runs over every ruleset from GetAllRulesets. When the Graph ruleset is
            // among them, the collection validator on SegmentSpecifications extends the checks
            // into each child.
            return this.Validate<Segment>(null, this.GetAllRulesets());
        }
		#endregion

		#region ISearchable members
		public string SearchQuery
		{
			// The search key is the same constant for every instance.
			get { return "Segment"; }
		}
		#endregion
	}
}
