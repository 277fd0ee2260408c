using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [UpdateType(typeof(ActivityComponent))]
    [KnownType(typeof(ActivityComponent))]
    [DataContract(IsReference = true)]
    [MultiLanguage("Description")]
    public class Activity : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged

    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private PocoMetadata _Metadata;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private Guid _Id;
        private long _TimeStamp;
        private string _Description_0;
        private string _Description_1;
        private string _Description_2;
        private string _Description_3;
        private string _Description_4;
        private bool _IsActive;
        private TrackableCollection<ActivityComponent> _ActivityComponents;
        private Translatable _Description;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Activity()
        {
            _Id = Guid.NewGuid();
            var method = GetType().GetMethod("ExtendedInitializerTemplatePartial", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null)
                method.Invoke(this, null);
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata { 
            get
            {
                return _Metadata;
            }
            set
            {
                _Metadata = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                    extendedColumns = new Dictionary<string, object>();
                return extendedColumns;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The key property 'Id' cannot be changed on a tracked entity.");
                    }
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return this._TimeStamp;
            }
            set
            {
                if (this._TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        #pragma warning disable 1591

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))][IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]

        public string Description_0
        {
            get { return _Description_0; }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        #pragma warning disable 1591

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))][IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]

        public string Description_1
        {
            get { return _Description_1; }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        #pragma warning disable 1591

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))][IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]

        public string Description_2
        {
            get { return _Description_2; }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        #pragma warning disable 1591

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))][IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]

        public string Description_3
        {
            get { return _Description_3; }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        #pragma warning disable 1591

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivityDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))][IgnoreNulls]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]

        public string Description_4
        {
            get { return _Description_4; }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        #endregion Primitive Properties

        #region Navigation Properties

		/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(ActivityComponent), Ruleset = "Graph")]
		[ExcludeFromCodeCoverage]
		public TrackableCollection<ActivityComponent> ActivityComponents { 
			get
			{
                if (_ActivityComponents == null)
                {
                    _ActivityComponents = new TrackableCollection<ActivityComponent>();
                    _ActivityComponents.CollectionChanged += FixupActivityComponents;
                }
                return _ActivityComponents;
            }
            set
            {
                if(!ReferenceEquals(_ActivityComponents, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FKs to a new collection when the entity is associated to a context.");
                    }

                    if (_ActivityComponents != null)
                    {
                        _ActivityComponents.CollectionChanged -= FixupActivityComponents;
                    }

                    _ActivityComponents = value;

                    if (_ActivityComponents != null)
                    {
                        _ActivityComponents.CollectionChanged += FixupActivityComponents;
                    }
                    OnNavigationPropertyChanged("ActivityComponents");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description {
            get { return _Description
                ?? (_Description = new Translatable<Activity>(this, "Description", e => e.Description_0, e => e.Description_1, e => e.Description_2, e => e.Description_3, e => e.Description_4));
            }
        }
        #endregion

        #region Change Tracking

		/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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
                if(_changeTracker  != null)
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion Change Tracking

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
			ActivityComponents.Clear();
        }

		/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupActivityComponents(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (ActivityComponent item in e.NewItems)
                {
                    item.Activity = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ActivityComponents", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (ActivityComponent item in e.OldItems)
                {
                    if (ReferenceEquals(item.Activity, this))
                    {
                        item.Activity = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ActivityComponents", item);
                    }
                }
            }
        }

        /// <summary>
        /// Validate.
        /// </summary>
        /// <returns>Validation Results.</returns>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery { 
            get {
                return "select b.Id from Activity as b left join ActivityComponent as c on c.ActivityId = b.Id LEFT JOIN ActivityComponentAttribute as d on d.ActivityComponentId = c.Id WHERE LOWER(b.Description_0) LIKE @Query OR LOWER(b.Description_1) LIKE @Query OR LOWER(b.Description_2) LIKE @Query OR LOWER(b.Description_3) LIKE @Query OR LOWER(b.Description_4) LIKE @Query OR LOWER(c.Key) LIKE @Query OR LOWER(c.Label_0) LIKE @Query OR LOWER(c.Label_1) LIKE @Query OR LOWER(c.Label_2) LIKE @Query OR LOWER(c.Label_3) LIKE @Query OR LOWER(c.Label_4) LIKE @Query OR LOWER(d.Description) LIKE @Query GROUP BY b.Id";
            }
        }
    }
}
