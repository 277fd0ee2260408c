using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	[UpdateType(typeof(TaxExceptionLine))]
	[MultiLanguage("Description")]
	[DataContract(IsReference = true)]
	[KnownType(typeof(TaxExceptionLine))]
	[KnownType(typeof(Fee))]
	[UpdateType(typeof(TaxCalculation))]
	public class TaxException : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Fields

		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
		private Guid _id;
		private long _timeStamp;
		private string _number;
		private string _description_0;
		private string _description_1;
		private string _description_2;
		private string _description_3;
		private string _description_4;
		private int _numberId;
		private TrackableCollection<TaxExceptionLine> _taxExceptionLines;
		private TrackableCollection<Fee> _fees;
		private Translatable _description;
		private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;

		#endregion

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public TaxException()
		{
			_id = Guid.NewGuid();
			MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false, Order=99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		public Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if(ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("The ID cannot be changed during tracking");
					}
					
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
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

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceName = "ErrorTaxExceptionNumberLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName="ErrorTaxExceptionNumberLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		public string Number
		{
			get { return _number; }
			set
			{
				if (_number != value)
				{
					_number = value;
					OnPropertyChanged("Number");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxExceptionDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[IgnoreNulls]
		public string Description_0
		{
			get { return _description_0; }
			set
			{
				if (_description_0 != value)
				{
					_description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxExceptionDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[IgnoreNulls]
		public string Description_1
		{
			get { return _description_1; }
			set
			{
				if (_description_1 != value)
				{
					_description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxExceptionDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[IgnoreNulls]
		public string Description_2
		{
			get { return _description_2; }
			set
			{
				if (_description_2 != value)
				{
					_description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxExceptionDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[IgnoreNulls]
		public string Description_3
		{
			get { return _description_3; }
			set
			{
				if (_description_3 != value)
				{
					_description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorTaxExceptionDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[IgnoreNulls]
		public string Description_4
		{
			get { return _description_4; }
			set
			{
				if (_description_4 != value)
				{
					_description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		public int NumberId
		{
			get { return _numberId; }
			set
			{
				if (_numberId != value)
				{
					_numberId = value;
					OnPropertyChanged("NumberId");
				}
			}
		}

		#endregion

		#region Navigation Properties

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[ObjectCollectionValidator(typeof(TaxExceptionLine), Ruleset="Graph")]
		[DataMember(EmitDefaultValue=false)]
		public TrackableCollection<TaxExceptionLine> TaxExceptionLines
		{
			get 
			{
				if (_taxExceptionLines == null)
				{
					_taxExceptionLines = new TrackableCollection<TaxExceptionLine>(); 
					_taxExceptionLines.CollectionChanged += FixupTaxExceptionLines;
				}
				return _taxExceptionLines;
			}
			set
			{
				if (!ReferenceEquals(_taxExceptionLines, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("It is not possible to set a navigation properties of a GraphType type while its change tracker is enabled. Consider disabling the change tracker before setting this property.");
					}
					if (_taxExceptionLines != null)
					{
						_taxExceptionLines.CollectionChanged -= FixupTaxExceptionLines;
					}
					_taxExceptionLines = value;
					if (_taxExceptionLines != null)
					{
						_taxExceptionLines.CollectionChanged += FixupTaxExceptionLines;
					}
					OnNavigationPropertyChanged("TaxExceptionLines");
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[ObjectCollectionValidator(typeof(Fee), Ruleset="Graph")]
		[DataMember(EmitDefaultValue=false)]
		public TrackableCollection<Fee> Fees
		{
			get 
			{
				if (_fees == null)
				{
					_fees = new TrackableCollection<Fee>(); 
					_fees.CollectionChanged += FixupFees;
				}
				return _fees;
			}
			set
			{
				if (!ReferenceEquals(_fees, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("It is not possible to set a navigation properties of a GraphType type while its change tracker is enabled. Consider disabling the change tracker before setting this property.");
					}
					if (_fees != null)
					{
						_fees.CollectionChanged -= FixupFees;
					}
					_fees = value;
					if (_fees != null)
					{
						_fees.CollectionChanged += FixupFees;
					}
					OnNavigationPropertyChanged("Fees");
				}
			}
		}

		#endregion
		
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ITranslatable Description
		{
			get
			{
				if (_description == null)
				{
					_description = new Translatable<TaxException>(this, "Description", new Func<TaxException, string>[] { p => p.Description_0, p => p.Description_1, p => p.Description_2, p => p.Description_3, p => p.Description_4	});
				}
				return _description;
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{			
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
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

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

		[OnDeserializing]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

		[OnSerializing]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[OnSerialized]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#region ChangeTracking

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			TaxExceptionLines.Clear();
			Fees.Clear();
		}

		#endregion

		#region Association Fixup

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupTaxExceptionLines(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (TaxExceptionLine item in e.NewItems)
				{
					item.TaxException = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking(); 
						}
						ChangeTracker.RecordAdditionToCollectionProperties("TaxExceptionLines", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (TaxExceptionLine item in e.OldItems)
				{
					if (ReferenceEquals(item.TaxException, this))
					{
						item.TaxException = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("TaxExceptionLines", item);
					}
				}
			}
		}

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupFees(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (e.NewItems != null)
			{
				foreach (Fee item in e.NewItems)
				{
					item.TaxException = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking(); 
						}
						ChangeTracker.RecordAdditionToCollectionProperties("Fees", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (Fee item in e.OldItems)
				{
					if (ReferenceEquals(item.TaxException, this))
					{
						item.TaxException = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Fees", item);
					}
				}
			}
		}

		#endregion

		#region Validation & Misc

		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			// Use the underlying extension method because we're explicitly declaring default method inside the poco itself and we want to bypass it
			return IPocoExtension.Validate<TaxException>(this, null, IPocoExtension.GetAllRulesets(this));
		}
		
		#endregion

        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return "TIL_NUMBER like '%{0}%' or _TILDESCRIPTION_0 like '%{0}%' or _TILAUTOTOTALFEE_0_2 like '%{0}%'"; }
        }
    }
}
