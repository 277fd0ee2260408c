namespace WELMEVEX.Galvitix.PocoContext
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Linq;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Galvitix.PocoContext.Metrics;
    using System.CodeDom.Compiler;
    #endregion

    [DataContract(IsReference=true)]
    [KnownType(typeof(AccountingColumn))]
    [UpdateType(typeof(AccountingColumn))]
    public partial class AccountColumnSet: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Constructor

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public AccountColumnSet()
        {
            _id = System.Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("UnreadableInitializerName", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #endregion

        #region State and Metadata

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        private PocoMetadata _metadata;

        #endregion

        #region Primitive Properties

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
                            throw new InvalidOperationException("PrimaryKeysChangeNotAllowed");
                    }

                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
        private long _timeStamp;

        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountColumnSetTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorAccountColumnSetTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
        private string _type;

        #endregion

        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(AccountingColumn), Ruleset = "Graph")]      
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public TrackableCollection<AccountingColumn> AccountingColumns
        {
            get
            {
                if (_accountingColumns == null)
                {
                    _accountingColumns = new TrackableCollection<AccountingColumn>();
                    _accountingColumns.CollectionChanged += FixupAccountingColumns;
                }
                return _accountingColumns;
            }
            set
            {
                if (!ReferenceEquals(_accountingColumns, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection because ChangeTracking is enabled");
                    }

                    if (_accountingColumns != null)
                    {
                        _accountingColumns.CollectionChanged -= FixupAccountingColumns;
                    }
                    _accountingColumns = value;
                    if (_accountingColumns != null)
                    {
                        _accountingColumns.CollectionChanged += FixupAccountingColumns;
                    }
                    OnNavigationPropertyChanged("AccountingColumns");
                }
            }
        }
        private TrackableCollection<AccountingColumn> _accountingColumns;

        #endregion

        #region ChangeTracking
        
        #region INotifyPropertyChanged Implementation
        private event PropertyChangedEventHandler _propertyChanged;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(Object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
             IsDeserializing = true;
        }

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
             IsDeserializing = false;
             ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
             IsSerializing = true;
        }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
             IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            AccountingColumns.Clear();
        }

        #endregion

        #region FixupProperties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupAccountingColumns(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (AccountingColumn item in e.NewItems)
                {
                    item.AccountColumnSet = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                       if (!item.ChangeTracker.ChangeTrackingEnabled)
                       {
                           item.StartTracking();
                       }
                       ChangeTracker.RecordAdditionToCollectionProperties("AccountingColumns", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (AccountingColumn item in e.OldItems)
                {
                    if (ReferenceEquals(item.AccountColumnSet, this))
                    {
                        item.AccountColumnSet = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("AccountingColumns", item);
                    }
                }
            }
        }

        #endregion

        #region Extended Properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Dictionary<string, Object> ExtendedColumns
        {
            get { return extendedColumns ?? (extendedColumns = new Dictionary<string, Object>()); }
        }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, Object> extendedColumns;

        #endregion

        #region Validation
        
        /// <summary>
        /// Validates the current object.
        /// </summary>
        /// <returns><see cref="ValidationResults"/> containing the results of all the rules defined by the validation attributes.</returns>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate((System.Type[])null, this.GetAllRulesets());
        }

        #endregion

        #region Metadata

        /// <summary>
        /// The name of the search query used to find this entity by name.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "AccountingPocoContext.SearchableAccountingColumnSetByName";
            }
        }

        #endregion
    }
}
namespace WELMEVEX.Galvitix.PocoContext
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using WELMEVEX.Core.Poco;
    using Metrics; 

    #endregion

    public partial class AccountColumnSet
    {
        #region Display Properties

        /// <summary>
        /// Gets a System Enumeration Pair
        /// </summary>
        public SysEnumPair DisplayType
        {
            get
            {
                return SysEnumBase<AccountColumnSetType>.Items.FirstOrDefault(e => e.WorkingValue == Type);
            }
        }

        #endregion
    }
}
