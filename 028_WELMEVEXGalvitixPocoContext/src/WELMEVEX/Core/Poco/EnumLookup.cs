// ===========================================
// AUTO-GENERATED
// ===========================================

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Validation;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Core.Poco
{
	/// <summary>
	/// <para style="text-align: left">Generated from the table 'Enum_Lookup' </para>
	/// </summary>
	[KnownType(typeof(EnumLookupValue))]
	[KnownType(typeof(EnumLookupType))]
	[UpdateType(typeof(EnumLookupValue))]
	[DataContract(IsReference = true)]
	public class EnumLookup : IEnumLookup, IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		private PocoMetadata _metadata;

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public EnumLookup()
		{
			MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

		#region Primitive Properties

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEnumLookupEnumIdLength_", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEnumLookupEnumIdLength_", MessageTemplateResourceType = typeof(Resources))]
		public string EnumId
		{
			get { return _EnumId; }
			set
			{
				if (_EnumId != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("Primary key cannot change: EnumId");
						}
					}

					_EnumId = value;
					OnPropertyChanged("EnumId");
				}
			}
		}

		private string _EnumId;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		private System.Guid _Id = System.Guid.NewGuid();

		[DataMember(EmitDefaultValue = false, Order = 99)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

		/// <summary>
		/// For SQL Concurrency
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get { return _TimeStamp; }
			set
			{
				if (_TimeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}

		private long _TimeStamp;

		/// <summary>
		/// <para style="text-align: left">Maps to [enum_name] </para> 
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEnumLookupEnumNameLength_", MessageTemplateResourceType = typeof(Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEnumLookupEnumNameLength_", MessageTemplateResourceType = typeof(Resources))]
		public string EnumName
		{
			get { return _EnumName; }
			set
			{
				if (_EnumName != value)
				{
					ChangeTracker.RecordOriginalValue("EnumName", _EnumName);
					if (!IsDeserializing)
					{
						if (EnumLookupType != null)
						{
							if (EnumLookupType.EnumName != value)
							{
								EnumLookupType = null;
							}
						}
					}
					_EnumName = value;
					OnPropertyChanged("EnumName");
				}
			}
		}

		private string _EnumName;

		/// <summary>
		/// <para style="text-align: left">Maps to [sequence] </para> 
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int? Sequence
		{
			get { return _Sequence; }
			set
			{
				if (_Sequence != value)
				{
					_Sequence = value;
					OnPropertyChanged("Sequence");
				}
			}
		}

		private int? _Sequence;

		/// <summary>
		/// <para style="text-align: left">Maps to [is_fixed] </para> 
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsFixed
		{
			get { return _IsFixed; }
			set
			{
				if (_IsFixed != value)
				{
					_IsFixed = value;
					OnPropertyChanged("IsFixed");
				}
			}
		}

		private bool _IsFixed;

		#endregion Primitive Properties

		#region Navigation Properties

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public EnumLookupType EnumLookupType
		{
			get { return _EnumLookupType; }
			set
			{
				if (!ReferenceEquals(_EnumLookupType, value))
				{
					var previousValue = _EnumLookupType;
					_EnumLookupType = value;
					FixupEnumLookupType(previousValue);
					OnNavigationPropertyChanged("EnumLookupType");
				}
			}
		}

		private EnumLookupType _EnumLookupType;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(EnumLookupValue), Ruleset = "Graph")]
		public TrackableCollection<EnumLookupValue> Values
		{
			get
			{
				if (_Values == null)
				{
					_Values = new TrackableCollection<EnumLookupValue>();
					_Values.CollectionChanged += FixupValues;
				}

				return _Values;
			}

			set
			{
				if (!ReferenceEquals(_Values, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FK to the navigation property when changetracking is enabled, you should either disable changetracking or instead modify the inverse collection.");
					}

					if (_Values != null)
					{
						_Values.CollectionChanged -= FixupValues;
					}

					_Values = value;
					if (_Values != null)
					{
						_Values.CollectionChanged += FixupValues;
					}

					OnNavigationPropertyChanged("Values");
				}
			}
		}

		private TrackableCollection<EnumLookupValue> _Values;

		#endregion Navigation Properties

		#region ChangeTracking

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion ChangeTracking

		#region Serialization Methods

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }

		[OnDeserializing]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }

		[OnSerializing]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[OnSerialized]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion Serialization Methods

		#region Association Fixup

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			EnumLookupType = null;
			Values.Clear();
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupEnumLookupType(EnumLookupType previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null && previousValue.EnumLookups.Contains(this))
			{
				previousValue.EnumLookups.Remove(this);
			}

			if (EnumLookupType != null)
			{
				if (!EnumLookupType.EnumLookups.Contains(this))
				{
					EnumLookupType.EnumLookups.Add(this);
				}

				EnumName = EnumLookupType.EnumName;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("EnumLookupType") && ReferenceEquals(ChangeTracker.OriginalValues["EnumLookupType"], EnumLookupType))
				{
					ChangeTracker.OriginalValues.Remove("EnumLookupType");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("EnumLookupType", previousValue);
				}

				if (EnumLookupType != null)
				{
					if (!EnumLookupType.ChangeTracker.ChangeTrackingEnabled)
					{
						EnumLookupType.StartTracking();
					}
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupValues(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (EnumLookupValue item in e.NewItems)
				{
					item.EnumLookup = this;

					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}

						ChangeTracker.RecordAdditionToCollectionProperties("Values", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (EnumLookupValue item in e.OldItems)
				{
					if (ReferenceEquals(item.EnumLookup, this))
					{
						item.EnumLookup = null;
					}

					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Values", item);
					}
				}
			}
		}

		#endregion Association Fixup

		#region Poco Validation

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		#endregion Poco Validation

		#region Query Methods

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery => "SELECT * FROM [dbo].[Enum_Lookup]";

		#endregion
	}
}
