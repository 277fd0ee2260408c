namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using System.Collections.ObjectModel;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using global::WELMEVEX.Galvitix.PocoContext;
 
/// <summary>
/// No Metadata Documentation available.
/// </summary>
    [KnownType(typeof(InventoryControlAccount))]
    [DataContract(IsReference=true)]
    public class InventoryControlAccountSet : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
    
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get => _backingEncoded__Id;

            set
            {
                if (_backingEncoded__Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Cannot Change Keys of Tracked Entities");
                        }
                    }
                    _backingEncoded__Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get => _timeStamp;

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
    
        // Extended Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string,object> ExtendedColumns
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
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
    
        private Guid _backingEncoded__Id;
    
        private long _timeStamp;
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State => ChangeTracker.State;
    
        /// <summary>
        /// Track custom metadata about this object.
        /// </summary>

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get; set; }
    
        #endregion
 
    
        #region Public Constructor
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public InventoryControlAccountSet()
        {
            _backingEncoded__Id = Guid.NewGuid();
            var methodInfo = GetType().GetMethod("InitExtendedProps", BindingFlags.Public | BindingFlags.Instance);
            if (methodInfo != null)
            {
                methodInfo.Invoke(this, null);
            }
        }
        #endregion
    
    
        /// <summary>
        /// the InventoryControlAccounts ...
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidator(typeof(global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccount), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccount> InventoryControlAccounts
        {
            get
            {
                if (_inventoryControlAccounts == null)
                {
                    _inventoryControlAccounts = new TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccount>();
                    _inventoryControlAccounts.CollectionChanged += Fixup_global_WELMEVEX_Acomba_PocoContext_InventoryControlAccounts_CollectionChanged;
                }
                return _inventoryControlAccounts;
            }
            set
            {
                if (!ReferenceEquals(_inventoryControlAccounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot Change Many Relationship Entity Collection Reference for InventoryControlAccounts When ChangeTracking is Enabled");
                    }

                    if (_inventoryControlAccounts != null)
                    {
                        _inventoryControlAccounts.CollectionChanged -= Fixup_global_WELMEVEX_Acomba_PocoContext_InventoryControlAccounts_CollectionChanged;
                    }
                    _inventoryControlAccounts = value;
                    if (_inventoryControlAccounts != null)
                    {
                        _inventoryControlAccounts.CollectionChanged += Fixup_global_WELMEVEX_Acomba_PocoContext_InventoryControlAccounts_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("InventoryControlAccounts");
                }
            }
        }
        private TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccount> _inventoryControlAccounts;
    
    
/// <summary>
/// Raised when a property on this object has a new value.
/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    
/// <summary>
/// Occurs when a PropertyChanged event has been raised.
/// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }
    
        private event PropertyChangedEventHandler PropertyChanged;
    
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        private ObjectChangeTracker _changeTracker;
    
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
        protected bool IsSerializing { get; private set; }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Clears out collections to handle circular graphs on delete
        /// </summary>

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            InventoryControlAccounts.Clear();
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void Fixup_global_WELMEVEX_Acomba_PocoContext_InventoryControlAccounts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // prevent this from happening on deserialization
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {

                foreach (global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccount x in e.NewItems)
                {

                    x.InventoryControlAccountSet = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!x.ChangeTracker.ChangeTrackingEnabled)
                        {
                            x.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("InventoryControlAccounts", x);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccount x in e.OldItems)
                {
                    if (ReferenceEquals(x.InventoryControlAccountSet , this))
                    {
                        x.InventoryControlAccountSet = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("InventoryControlAccounts", x);
                    }
                }
            }
        }
    
        /// <summary>
        /// Validate the properties from the attached validations
        /// </summary>

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate() => this.Validate<global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccountSet>((Type[])null, this.GetAllRulesets<global::WELMEVEX.Galvitix.PocoContext.InventoryControlAccountSet>());

        #region "ISearchable"
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery => @"";
        #endregion
       }
}
