using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using System.Diagnostics.CodeAnalysis;
using System.Data.Entity;
using System.CodeDom.Compiler;
using System.Reflection;
namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Tax))]
    [KnownType(typeof(GTGroup))]
    [KnownType(typeof(GTAccountTaxParameter))]
    public  class GTTaxe : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private System.Guid _id;
        private long _timeStamp;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private System.Guid _taxId;
        private TrackableCollection<GTAccountTaxParameter> _gTAccountTaxParameters;
        private TrackableCollection<GTGroup> _gTGroups;
        private Tax _tax;
        private PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public GTTaxe()
        {
            _id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("<initializer>", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #region Primitive Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State => this.ChangeTracker.State;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default, Order = 99)]
        public PocoMetadata Metadata { get; set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, Object> ExtendedColumns => extendedColumns ?? (extendedColumns = new Dictionary<string, object>());

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Only new items are allowed to change id");
                        }
                    }
                           
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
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
    
        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                if (_startDate != value)
                {
                           
                    _startDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }
    
        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                if (_endDate != value)
                {
                           
                    _endDate = value;
                    OnPropertyChanged("EndDate");
                }
            }
        }
    
        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = default)]
        public System.Guid TaxId
        {
            get { return _taxId; }
            set
            {
                if (_taxId != value)
                {
                    ChangeTracker.RecordOriginalValue("TaxId", _taxId);
                    if (!IsDeserializing)
                    {
                        if (Tax != null)
                        {
                            if (Tax.Id != value)
                            {
                                Tax = null;
                            }
                        }
                    }
                           
                    _taxId = value;
                    OnPropertyChanged("TaxId");
                }
            }
        }
    
        [ExcludeFromCodeCoverage]           
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
        [ObjectCollectionValidator(typeof(GTAccountTaxParameter), Ruleset = "Graph")]
        public TrackableCollection<GTAccountTaxParameter> GTAccountTaxParameters
        {
            get
            {
                if (_gTAccountTaxParameters == null)
                {
                    _gTAccountTaxParameters = new TrackableCollection<GTAccountTaxParameter>();
                    _gTAccountTaxParameters.CollectionChanged += FixupGTAccountTaxParameters;
                }
                return _gTAccountTaxParameters;
            }
            set
            {
                if (!ReferenceEquals(_gTAccountTaxParameters, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set collection while change tracking is enabled");
                    }

                    if (_gTAccountTaxParameters != null)
                    {
                        _gTAccountTaxParameters.CollectionChanged -= FixupGTAccountTaxParameters;
                    }
                    _gTAccountTaxParameters = value;
                    if (_gTAccountTaxParameters != null)
                    {
                        _gTAccountTaxParameters.CollectionChanged += FixupGTAccountTaxParameters;
                    }
                    OnNavigationPropertyChanged("GTAccountTaxParameters");
                }
            }
        }
    
        [ExcludeFromCodeCoverage]           
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
        [ObjectCollectionValidator(typeof(GTGroup), Ruleset = "Graph")]
        public TrackableCollection<GTGroup> GTGroups
        {
            get
            {
                if (_gTGroups == null)
                {
                    _gTGroups = new TrackableCollection<GTGroup>();
                    _gTGroups.CollectionChanged += FixupGTGroups;
                }
                return _gTGroups;
            }
            set
            {
                if (!ReferenceEquals(_gTGroups, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set collection while change tracking is enabled");
                    }

                    if (_gTGroups != null)
                    {
                        _gTGroups.CollectionChanged -= FixupGTGroups;
                    }
                    _gTGroups = value;
                    if (_gTGroups != null)
                    {
                        _gTGroups.CollectionChanged += FixupGTGroups;
                    }
                    OnNavigationPropertyChanged("GTGroups");
                }
            }
        }
    
        [ExcludeFromCodeCoverage]           
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
        public Tax Tax
        {
            get { return _tax; }
            set
            {
                if (!ReferenceEquals(_tax, value))
                {
                    var previousValue = _tax;
                    _tax = value;
                    FixupTax(previousValue);
                           
                    OnNavigationPropertyChanged("Tax");
                }
            }
        }
        #endregion

        #region ChangeTracking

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

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = default)]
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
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
            GTAccountTaxParameters.Clear();
            GTGroups.Clear();
            Tax = null;
        }
        #endregion

        #region Fixup

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupTax(Tax previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Tax != null)
            {
                TaxId = Tax.Id;
            }
            else
            {
                TaxId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tax")
                    && (ChangeTracker.OriginalValues["Tax"] == Tax))
                {
                    ChangeTracker.OriginalValues.Remove("Tax");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tax", previousValue);
                }
                if (Tax != null && !Tax.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tax.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupGTAccountTaxParameters(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (GTAccountTaxParameter item in e.NewItems)
                {
                    item.GTTaxe = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("GTAccountTaxParameters", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (GTAccountTaxParameter item in e.OldItems)
                {
                    if (ReferenceEquals(item.GTTaxe, this))
                    {
                        item.GTTaxe = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("GTAccountTaxParameters", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupGTGroups(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (GTGroup item in e.NewItems)
                {
                    item.GTTaxe = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("GTGroups", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (GTGroup item in e.OldItems)
                {
                    if (ReferenceEquals(item.GTTaxe, this))
                    {
                        item.GTTaxe = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("GTGroups", item);
                    }
                }
            }
        }
        #endregion

        #region Validation

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [ExcludeFromCodeCoverage]               
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery => "";
        #endregion
    }
}
