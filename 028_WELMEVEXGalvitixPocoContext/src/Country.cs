using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true), KnownType(typeof(Currency)), KnownType(typeof(Region))]
	[MultiLanguage("Name")]
	[UpdateType(typeof(Region))]
	public class Country : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
	{
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Country()
        {
            _id = Guid.NewGuid();
            MethodInfo createdHook = GetType().GetMethod("CREATED_HOOK_METHOD", BindingFlags.Instance | BindingFlags.Public);
            if (createdHook != null)
            {
                createdHook.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

		#region Primitive Properties
		
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue=false, Order=99)]
		public PocoMetadata Metadata{get;set;}
		
		
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }

		
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get {return _id;}
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
                            throw new InvalidOperationException("The property Country.Id is a part or whole of an ActiveObject.SessionId, or is a part or whole of an EntityKey. The Country.Id can only be modified when this Country is new and not yet attached i.e. Country.State = Detached.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
		
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get {return _timeStamp;}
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
        private long _timeStamp;
		
        /// <summary>
	/// Max length: 2
        /// </summary>
	[StringLengthValidator(1, 2, MessageTemplateResourceType = typeof(PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCountryISOCodeLength_")]
	[NotNullValidator(MessageTemplateResourceType = typeof(PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCountryISOCodeLength_")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string ISOCode
        {
            get {return _iSOCode;}
            set
            {
                if (_iSOCode != value)
                {
                    _iSOCode = value;
                    OnPropertyChanged("ISOCode");
                }
            }
        }
        private string _iSOCode;
		
        /// <summary>
	/// Max length: 255
        /// </summary>
	[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCountryNameLength__")]
	[IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Name_0
        {
            get {return _name_0;}
            set
            {
                if (_name_0 != value)
                {
                    _name_0 = value;
                    OnPropertyChanged("Name_0");
                }
            }
        }
        private string _name_0;
		
        /// <summary>
	/// Max length: 255
        /// </summary>
	[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCountryNameLength__")]
	[IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Name_1
        {
            get {return _name_1;}
            set
            {
                if (_name_1 != value)
                {
                    _name_1 = value;
                    OnPropertyChanged("Name_1");
                }
            }
        }
        private string _name_1;
		
        /// <summary>
	/// Max length: 255
        /// </summary>
	[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCountryNameLength__")]
	[IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Name_2
        {
            get {return _name_2;}
            set
            {
                if (_name_2 != value)
                {
                    _name_2 = value;
                    OnPropertyChanged("Name_2");
                }
            }
        }
        private string _name_2;
		
        /// <summary>
	/// Max length: 255
        /// </summary>
	[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCountryNameLength__")]
	[IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Name_3
        {
            get {return _name_3;}
            set
            {
                if (_name_3 != value)
                {
                    _name_3 = value;
                    OnPropertyChanged("Name_3");
                }
            }
        }
        private string _name_3;
		
        /// <summary>
	/// Max length: 255
        /// </summary>
	[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorCountryNameLength__")]
	[IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Name_4
        {
            get {return _name_4;}
            set
            {
                if (_name_4 != value)
                {
                    _name_4 = value;
                    OnPropertyChanged("Name_4");
                }
            }
        }
        private string _name_4;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> CurrencyId
        {
            get {return _currencyId;}
            set
            {
                if (_currencyId != value)
                {
                    ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId);
                    if (!IsDeserializing)
                    {
                        if (Currency != null && Currency.Id != value)
                        {
                            Currency = null;
                        }
                    }
                    _currencyId = value;                    
                    OnPropertyChanged("CurrencyId");
                }
            }
        }
        private Nullable<System.Guid> _currencyId;
		
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Nullable<bool> IsFixedCurrency
        {
            get {return _isFixedCurrency;}
            set
            {
                if (_isFixedCurrency != value)
                {
                    _isFixedCurrency = value;
                    OnPropertyChanged("IsFixedCurrency");
                }
            }
        }
        private Nullable<bool> _isFixedCurrency;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int Sequence
        {
            get {return _sequence;}
            set
            {
                if (_sequence != value)
                {
                    _sequence = value;                    
                    OnPropertyChanged("Sequence");
                }
            }
        }
        private int _sequence;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsActive
        {
            get {return _isActive;}
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;                    
                    OnPropertyChanged("IsActive");
                }
            }
        }
        private bool _isActive;

		#endregion

		#region Navigation Properties
		
	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue=false)]
        public Currency Currency
        {
            get { return _currency; }
            set
            {
                if (!ReferenceEquals(_currency, value))
                {           
                    var previousValue = _currency;
                    _currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }
        private Currency _currency;
		
	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
	[ObjectCollectionValidator(typeof(Region), Ruleset="Graph")]
	[DataMember(EmitDefaultValue=false)]
        public TrackableCollection<Region> Regions
        {
            get
            {
                if (_regions == null)
                {
            		_regions = new TrackableCollection<Region>();
                    _regions.CollectionChanged += FixupRegions;
                }
                return _regions;
            }
            set
            {
                if (!ReferenceEquals(_regions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the Regions when ChangeTracker.ChangeTrackingEnabled is true");                   }
                    if (_regions != null)
                    {
                        _regions.CollectionChanged -= FixupRegions;
                    }
                    _regions = value;
                    if (_regions != null)
                    {
                        _regions.CollectionChanged += FixupRegions;
                    }
                    OnNavigationPropertyChanged("Regions");
                }
            }
        }
        private TrackableCollection<Region> _regions;

		#endregion

		#region ChangeTracking
		
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
		public ITranslatable Name
		{
		    get
		    {
		        return _translatable_Name ??
		        (_translatable_Name = new Translatable<Country>(this, "Name",
	        new Func<Country, string>(c => c.Name_0),
	        new Func<Country, string>(c => c.Name_1),
	        new Func<Country, string>(c => c.Name_2),
	        new Func<Country, string>(c => c.Name_3),
	        new Func<Country, string>(c => c.Name_4)));
		    }
		}
		private ITranslatable _translatable_Name;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

		#endregion

        #region Association Fixup
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Currency = null;
            Regions.Clear();
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupCurrency(Currency previousValue, bool skipKeys = false)
        {
            if (IsDeserializing) return;
            if (Currency != null)
            {
                CurrencyId = Currency.Id;
            }
			else if (!skipKeys)
			{
                CurrencyId = null;
			}
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency") 
                    && (ChangeTracker.OriginalValues["Currency"] == Currency))
                {
                    ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }
                if (Currency != null)
                {
                    if (!Currency.ChangeTracker.ChangeTrackingEnabled)
                        Currency.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupRegions(object sender,  NotifyCollectionChangedEventArgs args)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (args.NewItems != null)
            {
                foreach (Region item in args.NewItems)
                {
                    item.Country = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                            item.StartTracking();
                        ChangeTracker.RecordAdditionToCollectionProperties("Regions", item);
                    }
                }
            }
            if (args.OldItems != null)
            {
                foreach (Region item in args.OldItems)
                {
                    if (item.Country == this)
                    {
                        item.Country = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Regions", item);
                    }
                }
            }
        }

		#endregion

        #region Validation

	    [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
	    public ValidationResults Validate()
	    {
	        return this.Validate(null, this.GetAllRulesets());
	    }

		#endregion
		
		#region Public Query Methods

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
		public string SearchQuery
        {
			get
			{
				return "SELECT e.id FROM Country as e ";
			}
		}

		#endregion
	}
}
