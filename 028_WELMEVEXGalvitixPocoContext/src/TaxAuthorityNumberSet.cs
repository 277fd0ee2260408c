#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Collections.Specialized;

    [KnownType(typeof(TaxAuthorityNumber))]
    [DataContract(IsReference = true)]
    public class TaxAuthorityNumberSet
                                : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        #region Primitive Properties
        private Guid _id;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid   Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled
                                && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException(
                            "The entity is in attached state and its primary key cannot be changed.");
                    }

                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _timeStamp;
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long   TimeStamp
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

        #region Navigation Properties
        private TrackableCollection<TaxAuthorityNumber> _taxAuthorityNumbers;
        [ObjectCollectionValidator(typeof(TaxAuthorityNumber), Ruleset = "Graph")]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public TrackableCollection<TaxAuthorityNumber> TaxAuthorityNumbers
        {
            get
            {
                if (_taxAuthorityNumbers == null)
                {
                    _taxAuthorityNumbers = new TrackableCollection<TaxAuthorityNumber>();
                    _taxAuthorityNumbers.CollectionChanged += FixupTaxAuthorityNumbers;
                }
                return _taxAuthorityNumbers;
            }
            set
            {
                if (!ReferenceEquals(_taxAuthorityNumbers, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled.");
                    }

                    if (_taxAuthorityNumbers != null)
                    {
                        _taxAuthorityNumbers.CollectionChanged -= FixupTaxAuthorityNumbers;
                    }
                    _taxAuthorityNumbers = value;
                    if (_taxAuthorityNumbers != null)
                    {
                        _taxAuthorityNumbers.CollectionChanged += FixupTaxAuthorityNumbers;
                    }
                    OnNavigationPropertyChanged("TaxAuthorityNumbers");
                }
            }
        }
        #endregion

        #region ChangeTracking
        #region INotifyPropertyChanged Members
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added
                    && ChangeTracker.State != ObjectState.Deleted)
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
        #endregion

        #region Change Tracking

        private ObjectChangeTracker _changeTracker;

        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        #endregion

        #region Serialization/Deserialization (Copied from EFTracking Proxies)
        [NonSerializedAttribute]
        private bool _isDeserializing = false;
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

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

        [NonSerializedAttribute]
        private bool _isSerializing = false;
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [System.Runtime.Serialization.OnSerializingAttribute]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [System.Runtime.Serialization.OnSerializedAttribute]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            TaxAuthorityNumbers.Clear();
        }

        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupTaxAuthorityNumbers(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    TaxAuthorityNumber tmpTypedItem = (TaxAuthorityNumber)item;
                    tmpTypedItem.TaxAuthorityNumberSet = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!tmpTypedItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            tmpTypedItem.StartTracking(); // If we're currently tracking changes, the related objects needs to be tracked as well
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TaxAuthorityNumbers", tmpTypedItem);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    TaxAuthorityNumber tmpTypedItem = (TaxAuthorityNumber)item;
                    if (ReferenceEquals(tmpTypedItem.TaxAuthorityNumberSet, this))
                        tmpTypedItem.TaxAuthorityNumberSet = null;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TaxAuthorityNumbers", tmpTypedItem);
                    }
                }
            }
        }
        #endregion

        #region Extended Properties
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<String, Object> _extendedColumns;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<String, Object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<string, object>();
                }

                return _extendedColumns;
            }
        }
        #endregion
        #region Extension Methods

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets<TaxAuthorityNumberSet>());
        }

        #region ISearchable Members

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "";
            }
        }

        #endregion

        #endregion

        private PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public TaxAuthorityNumberSet()
        {
            _id = Guid.NewGuid();
            MethodInfo changeTracker = this.GetType().GetMethod("StartTracking", BindingFlags.Public | BindingFlags.Instance);
            if (changeTracker != null)
            {
                changeTracker.Invoke(this, null);
            }
        }
        #region Metadata

        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        #endregion

    }
}

#pragma warning restore 1591
