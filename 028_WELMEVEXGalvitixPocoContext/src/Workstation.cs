using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext.Properties;
namespace WELMEVEX.Galvitix.PocoContext {    
    /// <summary>
    /// The class for Workstation
    /// </summary>
    [DataContract(IsReference = true)]
    [MultiLanguage("Description")]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Location))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.SCOperationSet))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.SCSetup))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.CashRegister))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.WorkstationSaleNumber))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.WorkstationGroup))]
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.POSServiceSetup))]
    [UpdateTypeAttribute(typeof(WELMEVEX.Galvitix.PocoContext.SCOperationSet))]
    [UpdateType(typeof(SCOperation))]
    [UpdateType(typeof(SCDocument))]
    public class Workstation : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Workstation()
        {
            _Id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        #region Primitive Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata { get; set; }


        /// <summary>
        /// A dictionary to hold extended properties/columns, indexed by the extended columns name
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        private System.Collections.Generic.Dictionary<string, Object> extendedColumns;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Collections.Generic.Dictionary<string, Object> ExtendedColumns
        {
            get
            {
                //extendedColumns should only be null if we have not deserialized from
                //the presentation tier. If we have just been created at the presentation
                //tier, then lazy load the dictionary, thus avoiding any serialization
                //overhead
                if (extendedColumns == null)
                {
                    extendedColumns = new System.Collections.Generic.Dictionary<string, Object>();
                }
                return extendedColumns;
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
                        {
                            throw new InvalidOperationException("The Id cannot be changed on an entity that is already in the graph.");
                        }

                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _Id;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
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
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationNumberLength__")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationNumberLength__")]
        [DataMember(EmitDefaultValue=false)]
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                if (_Number != value)
                {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }
        private string _Number;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationMachineNameLength_")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string MachineName
        {
            get
            {
                return _MachineName;
            }
            set
            {
                if (_MachineName != value)
                {
                    _MachineName = value;
                    OnPropertyChanged("MachineName");
                }
            }
        }
        private string _MachineName;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Guid UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    _UserID = value;
                    OnPropertyChanged("UserID");
                }
            }
        }
        private System.Guid _UserID;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationMachineSIDLength_")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string MachineSID
        {
            get
            {
                return _MachineSID;
            }
            set
            {
                if (_MachineSID != value)
                {
                    _MachineSID = value;
                    OnPropertyChanged("MachineSID");
                }
            }
        }
        private string _MachineSID;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationDescriptionLength__")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string Description_0
        {
            get
            {
                return _Description_0;
            }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }
        private string _Description_0;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationDescriptionLength__")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string Description_1
        {
            get
            {
                return _Description_1;
            }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }
        private string _Description_1;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationDescriptionLength__")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string Description_2
        {
            get
            {
                return _Description_2;
            }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }
        private string _Description_2;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationDescriptionLength__")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string Description_3
        {
            get
            {
                return _Description_3;
            }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }
        private string _Description_3;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationDescriptionLength__")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string Description_4
        {
            get
            {
                return _Description_4;
            }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
        private string _Description_4;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                if (_LocationId != value)
                {
                    ChangeTracker.RecordOriginalValue("LocationId", _LocationId);
                    if (!IsDeserializing)
                    {
                        if (this.Location != null && this.Location.Id != value)
                        {
                            this.Location = null;
                        }
                    }
                    _LocationId = value;
                    OnPropertyChanged("LocationId");
                }
            }
        }
        private System.Nullable<System.Guid> _LocationId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> SCSetupId
        {
            get
            {
                return _SCSetupId;
            }
            set
            {
                if (_SCSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("SCSetupId", _SCSetupId);
                    if (!IsDeserializing)
                    {
                        if (this.SCSetup != null && this.SCSetup.Id != value)
                        {
                            this.SCSetup = null;
                        }
                    }
                    _SCSetupId = value;
                    OnPropertyChanged("SCSetupId");
                }
            }
        }
        private System.Nullable<System.Guid> _SCSetupId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> SCOperationSetId
        {
            get
            {
                return _SCOperationSetId;
            }
            set
            {
                if (_SCOperationSetId != value)
                {
                    ChangeTracker.RecordOriginalValue("SCOperationSetId", _SCOperationSetId);
                    if (!IsDeserializing)
                    {
                        if (this.SCOperationSet != null && this.SCOperationSet.Id != value)
                        {
                            this.SCOperationSet = null;
                        }
                    }
                    _SCOperationSetId = value;
                    OnPropertyChanged("SCOperationSetId");
                }
            }
        }
        private System.Nullable<System.Guid> _SCOperationSetId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> WorkstationGroupId
        {
            get
            {
                return _WorkstationGroupId;
            }
            set
            {
                if (_WorkstationGroupId != value)
                {
                    ChangeTracker.RecordOriginalValue("WorkstationGroupId", _WorkstationGroupId);
                    if (!IsDeserializing)
                    {
                        if (this.WorkstationGroup != null && this.WorkstationGroup.Id != value)
                        {
                            this.WorkstationGroup = null;
                        }
                    }
                    _WorkstationGroupId = value;
                    OnPropertyChanged("WorkstationGroupId");
                }
            }
        }
        private System.Nullable<System.Guid> _WorkstationGroupId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> POSServiceSetupId
        {
            get
            {
                return _POSServiceSetupId;
            }
            set
            {
                if (_POSServiceSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("POSServiceSetupId", _POSServiceSetupId);
                    if (!IsDeserializing)
                    {
                        if (this.POSServiceSetup != null && this.POSServiceSetup.Id != value)
                        {
                            this.POSServiceSetup = null;
                        }
                    }
                    _POSServiceSetupId = value;
                    OnPropertyChanged("POSServiceSetupId");
                }
            }
        }
        private System.Nullable<System.Guid> _POSServiceSetupId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> CashRegisterId
        {
            get
            {
                return _CashRegisterId;
            }
            set
            {
                if (_CashRegisterId != value)
                {
                    ChangeTracker.RecordOriginalValue("CashRegisterId", _CashRegisterId);
                    if (!IsDeserializing)
                    {
                        if (this.CashRegister != null && this.CashRegister.Id != value)
                        {
                            this.CashRegister = null;
                        }
                    }
                    _CashRegisterId = value;
                    OnPropertyChanged("CashRegisterId");
                }
            }
        }
        private System.Nullable<System.Guid> _CashRegisterId;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public long LastUpdateTime
        {
            get
            {
                return _LastUpdateTime;
            }
            set
            {
                if (_LastUpdateTime != value)
                {
                    _LastUpdateTime = value;
                    OnPropertyChanged("LastUpdateTime");
                }
            }
        }
        private long _LastUpdateTime;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName="ErrorWorkstationLegacyCodeLength_")]
        [IgnoreNulls()]
        [DataMember(EmitDefaultValue=false)]
        public string LegacyCode
        {
            get
            {
                return _LegacyCode;
            }
            set
            {
                if (_LegacyCode != value)
                {
                    _LegacyCode = value;
                    OnPropertyChanged("LegacyCode");
                }
            }
        }
        private string _LegacyCode;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<int> IPSTerminalNumber
        {
            get
            {
                return _IPSTerminalNumber;
            }
            set
            {
                if (_IPSTerminalNumber != value)
                {
                    _IPSTerminalNumber = value;
                    OnPropertyChanged("IPSTerminalNumber");
                }
            }
        }
        private Nullable<int> _IPSTerminalNumber;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public bool IsSecondDisplayActive
        {
            get
            {
                return _IsSecondDisplayActive;
            }
            set
            {
                if (_IsSecondDisplayActive != value)
                {
                    _IsSecondDisplayActive = value;
                    OnPropertyChanged("IsSecondDisplayActive");
                }
            }
        }
        private bool _IsSecondDisplayActive;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public bool IsImagesSliderActive
        {
            get
            {
                return _IsImagesSliderActive;
            }
            set
            {
                if (_IsImagesSliderActive != value)
                {
                    _IsImagesSliderActive = value;
                    OnPropertyChanged("IsImagesSliderActive");
                }
            }
        }
        private bool _IsImagesSliderActive;
        #endregion
        #region Navigation Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public Location Location
        {
            get
            {
                return _Location;
            }
            set
            {
                if (!object.ReferenceEquals(_Location, value))
                {
                    var previousValue = _Location;
                    _Location = value;
                    FixupLocation(previousValue);
                    OnNavigationPropertyChanged("Location");
                }
            }
        }
        private Location _Location;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public SCSetup SCSetup
        {
            get
            {
                return _SCSetup;
            }
            set
            {
                if (!object.ReferenceEquals(_SCSetup, value))
                {
                    var previousValue = _SCSetup;
                    _SCSetup = value;
                    FixupSCSetup(previousValue);
                    OnNavigationPropertyChanged("SCSetup");
                }
            }
        }
        private SCSetup _SCSetup;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public SCOperationSet SCOperationSet
        {
            get
            {
                return _SCOperationSet;
            }
            set
            {
                if (!object.ReferenceEquals(_SCOperationSet, value))
                {
                    var previousValue = _SCOperationSet;
                    _SCOperationSet = value;
                    FixupSCOperationSet(previousValue);
                    OnNavigationPropertyChanged("SCOperationSet");
                }
            }
        }
        private SCOperationSet _SCOperationSet;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public WorkstationGroup WorkstationGroup
        {
            get
            {
                return _WorkstationGroup;
            }
            set
            {
                if (!object.ReferenceEquals(_WorkstationGroup, value))
                {
                    var previousValue = _WorkstationGroup;
                    _WorkstationGroup = value;
                    FixupWorkstationGroup(previousValue);
                    OnNavigationPropertyChanged("WorkstationGroup");
                }
            }
        }
        private WorkstationGroup _WorkstationGroup;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ObjectCollectionValidator(typeof(WorkstationSaleNumber), Ruleset="Graph")]
        public TrackableCollection<WorkstationSaleNumber> WorkstationSaleNumbers
        {
            get
            {
                if (_WorkstationSaleNumbers == null)
                {
                    _WorkstationSaleNumbers = new WELMEVEX.Core.Poco.TrackableCollection<WorkstationSaleNumber>();
                    _WorkstationSaleNumbers.CollectionChanged += FixupWorkstationSaleNumbers;
                }
                return _WorkstationSaleNumbers;
            }
            set
            {
                if (!object.ReferenceEquals(_WorkstationSaleNumbers, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set value of a collection property while change tracking is enabled.");
                    }
                    if (_WorkstationSaleNumbers != null)
                    {
                        _WorkstationSaleNumbers.CollectionChanged -= FixupWorkstationSaleNumbers;
                    }
                    _WorkstationSaleNumbers = value;
                    if (_WorkstationSaleNumbers != null)
                    {
                        _WorkstationSaleNumbers.CollectionChanged += FixupWorkstationSaleNumbers;
                    }
                    OnNavigationPropertyChanged("WorkstationSaleNumbers");
                }
            }
        }
        private TrackableCollection<WorkstationSaleNumber> _WorkstationSaleNumbers;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public CashRegister CashRegister
        {
            get
            {
                return _CashRegister;
            }
            set
            {
                if (!object.ReferenceEquals(_CashRegister, value))
                {
                    var previousValue = _CashRegister;
                    _CashRegister = value;
                    FixupCashRegister(previousValue);
                    OnNavigationPropertyChanged("CashRegister");
                }
            }
        }
        private CashRegister _CashRegister;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public POSServiceSetup POSServiceSetup
        {
            get
            {
                return _POSServiceSetup;
            }
            set
            {
                if (!object.ReferenceEquals(_POSServiceSetup, value))
                {
                    var previousValue = _POSServiceSetup;
                    _POSServiceSetup = value;
                    FixupPOSServiceSetup(previousValue);
                    OnNavigationPropertyChanged("POSServiceSetup");
                }
            }
        }
        private POSServiceSetup _POSServiceSetup;
        #endregion
        #region Multilanguage Properties
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (_Description == null)
                {
                    _Description = new Translatable<Workstation>(this, "Description", new Func<Workstation, string>[]
                    {
                        workstation => workstation.Description_0,
                        workstation => workstation.Description_1,
                        workstation => workstation.Description_2,
                        workstation => workstation.Description_3,
                        workstation => workstation.Description_4
                    });
                }
                return _Description;
            }
        }
        private Translatable _Description;
        #endregion
        #region ChangeTracking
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
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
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
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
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
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.Location = null;
            this.SCSetup = null;
            this.SCOperationSet = null;
            this.WorkstationGroup = null;
            WorkstationSaleNumbers.Clear();
            this.CashRegister = null;
            this.POSServiceSetup = null;
        }
        #endregion
        #region Association Fixup
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupLocation(Location previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.Location != null)
            {
                LocationId = this.Location.Id;
            }
            else if (!skipKeys)
            {
                LocationId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Location")
                    && object.ReferenceEquals(ChangeTracker.OriginalValues["Location"], this.Location))
                {
                    ChangeTracker.OriginalValues.Remove("Location");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                if (this.Location != null && !this.Location.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Location.StartTracking();
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSCSetup(SCSetup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Workstations.Contains(this))
            {
                previousValue.Workstations.Remove(this);
            }
            if (this.SCSetup != null)
            {
                if (!this.SCSetup.Workstations.Contains(this))
                {
                    this.SCSetup.Workstations.Add(this);
                }
                SCSetupId = this.SCSetup.Id;
            }
            else if (!skipKeys)
            {
                SCSetupId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SCSetup")
                    && object.ReferenceEquals(ChangeTracker.OriginalValues["SCSetup"], this.SCSetup))
                {
                    ChangeTracker.OriginalValues.Remove("SCSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SCSetup", previousValue);
                }
                if (this.SCSetup != null && !this.SCSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SCSetup.StartTracking();
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSCOperationSet(SCOperationSet previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.SCOperationSet != null)
            {
                SCOperationSetId = this.SCOperationSet.Id;
            }
            else if (!skipKeys)
            {
                SCOperationSetId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SCOperationSet")
                    && object.ReferenceEquals(ChangeTracker.OriginalValues["SCOperationSet"], this.SCOperationSet))
                {
                    ChangeTracker.OriginalValues.Remove("SCOperationSet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SCOperationSet", previousValue);
                }
                if (this.SCOperationSet != null && !this.SCOperationSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SCOperationSet.StartTracking();
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupWorkstationGroup(WorkstationGroup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.WorkstationGroup != null)
            {
                WorkstationGroupId = this.WorkstationGroup.Id;
            }
            else if (!skipKeys)
            {
                WorkstationGroupId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("WorkstationGroup")
                    && object.ReferenceEquals(ChangeTracker.OriginalValues["WorkstationGroup"], this.WorkstationGroup))
                {
                    ChangeTracker.OriginalValues.Remove("WorkstationGroup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("WorkstationGroup", previousValue);
                }
                if (this.WorkstationGroup != null && !this.WorkstationGroup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.WorkstationGroup.StartTracking();
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCashRegister(CashRegister previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (this.CashRegister != null)
            {
                CashRegisterId = this.CashRegister.Id;
            }
            else if (!skipKeys)
            {
                CashRegisterId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CashRegister")
                    && object.ReferenceEquals(ChangeTracker.OriginalValues["CashRegister"], this.CashRegister))
                {
                    ChangeTracker.OriginalValues.Remove("CashRegister");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CashRegister", previousValue);
                }
                if (this.CashRegister != null && !this.CashRegister.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.CashRegister.StartTracking();
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPOSServiceSetup(POSServiceSetup previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Workstations.Contains(this))
            {
                previousValue.Workstations.Remove(this);
            }
            if (this.POSServiceSetup != null)
            {
                if (!this.POSServiceSetup.Workstations.Contains(this))
                {
                    this.POSServiceSetup.Workstations.Add(this);
                }
                POSServiceSetupId = this.POSServiceSetup.Id;
            }
            else if (!skipKeys)
            {
                POSServiceSetupId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("POSServiceSetup")
                    && object.ReferenceEquals(ChangeTracker.OriginalValues["POSServiceSetup"], this.POSServiceSetup))
                {
                    ChangeTracker.OriginalValues.Remove("POSServiceSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("POSServiceSetup", previousValue);
                }
                if (this.POSServiceSetup != null && !this.POSServiceSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.POSServiceSetup.StartTracking();
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupWorkstationSaleNumbers(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (WorkstationSaleNumber item in e.NewItems)
                {
                    item.Workstation = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("WorkstationSaleNumbers", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (WorkstationSaleNumber item in e.OldItems)
                {
                    if (object.ReferenceEquals(item.Workstation, this))
                    {
                        item.Workstation = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("WorkstationSaleNumbers", item);
                    }
                }
            }
        }
        #endregion
        #region Validation
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<Workstation>(this, (Type[])null, IPocoExtension.GetAllRulesets<Workstation>(this));
        }
        #endregion
        #region Search
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "Workstations";
            }
        }
        #endregion
    }
}
