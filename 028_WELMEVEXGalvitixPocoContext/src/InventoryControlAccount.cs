using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.Entity;
using System.Data.Services.Providers;
using WELMEVEX.Core.Common.Utils;
using System.Data.Services.Client;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace WELMEVEX.Galvitix.PocoContext
{
#region POCO class
    [KnownType(typeof(ControlAccount))]
    [KnownType(typeof(ARAccountingSetup))]
    [DataContract(IsReference = true)]
    [KnownType(typeof(APAccountingSetup))]
	[KnownType(typeof(InventoryControlAccountSet))]
	[KnownType(typeof(Activity))]
    public class InventoryControlAccount: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public InventoryControlAccount()
        {
            _Id = Guid.NewGuid();
           
   			System.Reflection.MethodInfo method = this.GetType().GetMethod("ConstructPartial", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (method != null)
            {
                object valueOf = method.Invoke(this, null);
            }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State { get { return ChangeTracker.State; } }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get; set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null)
                    extendedColumns = new Dictionary<string, object>();

                return extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if(_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("Nonkey property may not change if object is being tracked");
                    }

                    _Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set
            {
                if(_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        public Guid ActivityId
        {
            get { return _ActivityId; }
            set
            {
                if (_ActivityId != value)
                {
                    ChangeTracker.RecordOriginalValue("ActivityId", _ActivityId);
                    if (!IsDeserializing)
                    {
                        if (Activity != null)
                        {
                            if (Activity.Id != value)
                            {
                                Activity = null;
                            }
                        }
                    }
                    _ActivityId = value;
                    this.OnPropertyChanged("ActivityId");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        public Guid InventoryControlAccountSetId
        {
            get { return _InventoryControlAccountSetId; }
            set
            {
                if (_InventoryControlAccountSetId != value)
                {
                    ChangeTracker.RecordOriginalValue("InventoryControlAccountSetId", _InventoryControlAccountSetId);
                    if (!IsDeserializing)
                    {
                        if (InventoryControlAccountSet != null)
                        {
                            if (InventoryControlAccountSet.Id != value)
                            {
                                InventoryControlAccountSet = null;
                            }
                        }
                    }
                    _InventoryControlAccountSetId = value;
                    this.OnPropertyChanged("InventoryControlAccountSetId");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        public Guid ControlAccountId
        {
            get { return _ControlAccountId; }
            set
            {
                if (_ControlAccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("ControlAccountId", _ControlAccountId);
                    if (!IsDeserializing)
                    {
                        if (ControlAccount != null)
                        {
                            if (ControlAccount.Id != value)
                            {
                                ControlAccount = null;
                            }
                        }
                    }
                    _ControlAccountId = value;
                    this.OnPropertyChanged("ControlAccountId");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? ARAccountingSetupId
        {
            get { return _ARAccountingSetupId; }
            set 
            {
                if (_ARAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _ARAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (ARAccountingSetup != null)
                        {
                            if (ARAccountingSetup.Id != value)
                            {
                                ARAccountingSetup = null;
                            }
                        }
                    }

                    _ARAccountingSetupId = value;
                    this.OnPropertyChanged("ARAccountingSetupId");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid? APAccountingSetupId
        {
            get { return _APAccountingSetupId; }
            set 
            {
                if (_APAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("APAccountingSetupId", _APAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (APAccountingSetup != null)
                        {
                            if (APAccountingSetup.Id != value)
                            {
                                APAccountingSetup = null;
                            }
                        }
                    }

                    _APAccountingSetupId = value;
                    this.OnPropertyChanged("APAccountingSetupId");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Activity Activity
        {
            get { return _Activity; }
            set
            {
                if (!ReferenceEquals(_Activity, value))
                {
                    var previousValue = _Activity;
                    _Activity = value;
                    FixupActivity(previousValue);
                    OnNavigationPropertyChanged("Activity");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ARAccountingSetup ARAccountingSetup
        {
            get { return _ARAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_ARAccountingSetup, value))
                {
                    var previousValue = _ARAccountingSetup;
                    _ARAccountingSetup = value;
                    FixupARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ControlAccount ControlAccount
        {
            get { return _ControlAccount; }
            set
            {
                if (!ReferenceEquals(_ControlAccount, value))
                {
                    var previousValue = _ControlAccount;
                    _ControlAccount = value;
                    FixupControlAccount(previousValue);
                    OnNavigationPropertyChanged("ControlAccount");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public InventoryControlAccountSet InventoryControlAccountSet
        {
            get { return _InventoryControlAccountSet; }
            set
            {
                if (!ReferenceEquals(_InventoryControlAccountSet, value))
                {
                    var previousValue = _InventoryControlAccountSet;
                    _InventoryControlAccountSet = value;
                    FixupInventoryControlAccountSet(previousValue);
                    OnNavigationPropertyChanged("InventoryControlAccountSet");
                }
            }
        }

    
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APAccountingSetup APAccountingSetup
        {
            get { return _APAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_APAccountingSetup, value))
                {
                    var previousValue = _APAccountingSetup;
                    _APAccountingSetup = value;
                    FixupAPAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("APAccountingSetup");
                }
            }
        }

   		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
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
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private ObjectChangeTracker _ChangeTracker;
        [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _ChangeTracker;
            }
            set
            {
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
            this.Activity = null;
            this.ARAccountingSetup = null;
            this.ControlAccount = null;
            this.InventoryControlAccountSet = null;
            this.APAccountingSetup = null;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupActivity(Activity previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.Activity != null)
            {
                this.ActivityId = this.Activity.Id;
            }
            else
            {
                this.ActivityId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Activity") && (ChangeTracker.OriginalValues["Activity"] == this.Activity))
                {
                    ChangeTracker.OriginalValues.Remove("Activity");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activity", previousValue);
                }
                if (this.Activity != null)
                {
                    if (!this.Activity.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Activity.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupARAccountingSetup(ARAccountingSetup previousValue, bool preventSetNavigationProperty = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.ARAccountingSetup != null)
            {
                this.ARAccountingSetupId = this.ARAccountingSetup.Id;
            }
            else if (!preventSetNavigationProperty)
            {
                this.ARAccountingSetupId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup") && (ChangeTracker.OriginalValues["ARAccountingSetup"] == this.ARAccountingSetup))
                {
                    ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }
                if (this.ARAccountingSetup != null)
                {
                    if (!this.ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ARAccountingSetup.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupControlAccount(ControlAccount previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.ControlAccount != null)
            {
                this.ControlAccountId = this.ControlAccount.Id;
            }
            else
            {
                this.ControlAccountId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ControlAccount") && (ChangeTracker.OriginalValues["ControlAccount"] == this.ControlAccount))
                {
                    ChangeTracker.OriginalValues.Remove("ControlAccount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ControlAccount", previousValue);
                }
                if (this.ControlAccount != null)
                {
                    if (!this.ControlAccount.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ControlAccount.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupInventoryControlAccountSet(InventoryControlAccountSet previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.InventoryControlAccounts.Contains(this))
                {
                    previousValue.InventoryControlAccounts.Remove(this);
                }
            }
            if (this.InventoryControlAccountSet != null)
            {
                if (!this.InventoryControlAccountSet.InventoryControlAccounts.Contains(this))
                {
                    this.InventoryControlAccountSet.InventoryControlAccounts.Add(this);
                }
                this.InventoryControlAccountSetId = this.InventoryControlAccountSet.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("InventoryControlAccountSet") && (ChangeTracker.OriginalValues["InventoryControlAccountSet"] == this.InventoryControlAccountSet))
                {
                    ChangeTracker.OriginalValues.Remove("InventoryControlAccountSet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("InventoryControlAccountSet", previousValue);
                }
                if (this.InventoryControlAccountSet != null)
                {
                    if (!this.InventoryControlAccountSet.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.InventoryControlAccountSet.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAPAccountingSetup(APAccountingSetup previousValue, bool preventSetNavigationProperty = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.InventoryControlAccounts.Contains(this))
                {
                    previousValue.InventoryControlAccounts.Remove(this);
                }
            }
            if (this.APAccountingSetup != null)
            {
                if (!this.APAccountingSetup.InventoryControlAccounts.Contains(this))
                {
                    this.APAccountingSetup.InventoryControlAccounts.Add(this);
                }
                this.APAccountingSetupId = this.APAccountingSetup.Id;
            }
            else if (!preventSetNavigationProperty)
            {
                this.APAccountingSetupId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APAccountingSetup") && (ChangeTracker.OriginalValues["APAccountingSetup"] == this.APAccountingSetup))
                {
                    ChangeTracker.OriginalValues.Remove("APAccountingSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APAccountingSetup", previousValue);
                }
                if (this.APAccountingSetup != null)
                {
                    if (!this.APAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APAccountingSetup.StartTracking();
                    }
                }
            }
        }
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return
                    "";
            }
        }
		
        private Guid _Id;
        private long _TimeStamp;
        private Guid _ActivityId;
        private Guid _InventoryControlAccountSetId;
        private Guid _ControlAccountId;
        private Guid? _ARAccountingSetupId;
        private Guid? _APAccountingSetupId;
        private Activity _Activity;
        private ARAccountingSetup _ARAccountingSetup;
        private ControlAccount _ControlAccount;
        private InventoryControlAccountSet _InventoryControlAccountSet;
        private APAccountingSetup _APAccountingSetup;
		
        private PropertyChangedEventHandler _propertyChanged;
		[DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
		
    }

#endregion





}
