using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Poco
{
	[UpdateType(typeof (EnumLookupValue))]
	[KnownType(typeof (EnumLookup))]
	[DataContract(IsReference = true)]
	[UpdateType(typeof(EnumLookup))]
	public class EnumLookupType : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		PocoMetadata _metadata;
		
		[DataMember(EmitDefaultValue = false)]
		Dictionary<String, Object> extendedColumns;

		Guid _id;
		Int64 _timeStamp;
		String _enumName;
		Nullable<Boolean> _isFixed;
		TrackableCollection<EnumLookup> _enumLookups;
		event PropertyChangedEventHandler _propertyChanged;
		ObjectChangeTracker _changeTracker;
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public EnumLookupType()
		{
			_id = Guid.NewGuid();
			
			MethodInfo extensionWithoutMetadataTypeExtendMethodInfo = GetType()
				.GetMethod("Init", BindingFlags.Instance | BindingFlags.Public);
				
			if(extensionWithoutMetadataTypeExtendMethodInfo != null)
			{
				object result = extensionWithoutMetadataTypeExtendMethodInfo.Invoke(this, null);
			}
		}	
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
		

		
//-----------------------------------------------------------
// IPoco
//-----------------------------------------------------------
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<String, Object> ExtendedColumns
		{
			get 
			{ 
				if(extendedColumns == null)
				{
					extendedColumns = new Dictionary<String, Object>();
				}				
				return extendedColumns;
			}
		}
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get { return _id; }
			set
			{
				if(_id != value)
				{
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Int64 TimeStamp
		{
			get { return _timeStamp; }
			set
			{
				if(_timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEnumLookupTypeEnumNameLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEnumLookupTypeEnumNameLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		public String EnumName
		{
			get { return _enumName; }
			set
			{
				if(_enumName != value)
				{
					if(ChangeTracker.ChangeTrackingEnabled)
					{
						if(ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("PrimaryKey");
						}
					}

					_enumName = value;
					OnPropertyChanged("EnumName");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Nullable<Boolean> IsFixed
		{
			get { return _isFixed; }
			set
			{
				if(_isFixed != value)
				{
					_isFixed = value;
					OnPropertyChanged("IsFixed");
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(EnumLookup), Ruleset = "Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TrackableCollection<EnumLookup> EnumLookups
		{
			get
			{
				if(_enumLookups == null)
				{
					_enumLookups = new TrackableCollection<EnumLookup>();
					_enumLookups.CollectionChanged += FixupEnumLookups;
				}				
				return _enumLookups;
			}
			set
			{
				if(!ReferenceEquals(_enumLookups, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot modify the entire collection when ChangeTrackingEnabled is true");
					}

					if (_enumLookups != null)
					{
						_enumLookups.CollectionChanged -= FixupEnumLookups;
					}

					_enumLookups = value;

					if (_enumLookups != null)
					{
						_enumLookups.CollectionChanged += FixupEnumLookups;
					}

					OnNavigationPropertyChanged("EnumLookups");
				}
			}
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}

			if(_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if(_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if(_changeTracker == null)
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

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}


		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }
		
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

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }
		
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

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			EnumLookups.Clear();
		}


		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void FixupEnumLookups(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (EnumLookup item in e.NewItems)
				{
					item.EnumLookupType = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("EnumLookups", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (EnumLookup item in e.OldItems)
				{
					if (ReferenceEquals(item.EnumLookupType, this))
					{
						item.EnumLookupType = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("EnumLookups", item);
					}
				}
			}
		}	

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<EnumLookupType>(this, null, IPocoExtension.GetAllRulesets<EnumLookupType>(this));
		}
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public String SearchQuery
		{
			get { return "EnumName"; }
		}
		
	}
}
