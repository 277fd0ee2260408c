#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{

#region Using Directives

using WELMEVEX.Core.Poco;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext;

using System.Collections.Generic;
#endregion

#region Poco Class

    [UpdateType(typeof(APAccountingSetup))]
    [DataContract(IsReference = true)]
    [UpdateType(typeof(ControlAccount))]
    [UpdateType(typeof(APControlAccount))]
    [UpdateType(typeof(APPaymentAccount))]
    [KnownType(typeof(APAccountingSetup))]
    public class APSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

        private PocoMetadata PocoMetadatavalue;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, Object> ExtendedColumnsValue;
        private System.Guid _Id;
        private long _TimeStamp;
        private Boolean _IsActive;
        private Boolean _HasMultipleAPAccountingSetup;
        private Int16 _AgedTrialBalanceCycleLength;
        private System.Guid _DefaultAPAccountingSetupId;
        private Boolean _IsAccountingTransferOn;
        private Int32 _NumberNextWeeklyReport;
        private String _TransfertType;
        private String _DefaultWeeklyReportType;

		private APAccountingSetup _DefaultAPAccountingSetup;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APSetup()
        {
            _Id = Guid.NewGuid();
            System.Reflection.MethodInfo OnPocoInitializedOverrideMethodInfo = this.GetType().GetMethod("OnPocoInitializedOverride", System.Reflection.BindingFlags.Instance |System.Reflection.BindingFlags.Public);

            if (OnPocoInitializedOverrideMethodInfo != null)
            {
                var result = OnPocoInitializedOverrideMethodInfo.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return (PocoMetadatavalue);
            }
            set
            {
                PocoMetadatavalue = value;
            }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, Object> ExtendedColumns
        {
            get
            {
                if (ExtendedColumnsValue == null)
                {
                    ExtendedColumnsValue = new Dictionary<string, object>();
                }
                return ExtendedColumnsValue;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
                    // Guard Statement : to prevent changing the Id for an object.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The Id of a poco can't be modified.)");
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Boolean IsActive
        {
            
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Boolean HasMultipleAPAccountingSetup
        {
            
            get
            {
                return _HasMultipleAPAccountingSetup;
            }
            set
            {
                if (_HasMultipleAPAccountingSetup != value)
                {
                    _HasMultipleAPAccountingSetup = value;
                    OnPropertyChanged("HasMultipleAPAccountingSetup");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
         
        
        [RangeValidator(typeof(Int16), "1", RangeBoundaryType.Inclusive, "999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAPSetupAgedTrialBalanceCycleOutOfRange", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]		
        
        public Int16 AgedTrialBalanceCycleLength
        {
            
            get
            {
                return _AgedTrialBalanceCycleLength;
            }
            set
            {
                if (_AgedTrialBalanceCycleLength != value)
                {
                    _AgedTrialBalanceCycleLength = value;
                    OnPropertyChanged("AgedTrialBalanceCycleLength");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
         
        
        [GuidValidator(Ruleset = "Graph")]		
        
        public System.Guid DefaultAPAccountingSetupId
        {
            
            get
            {
                return _DefaultAPAccountingSetupId;
            }
            set
            {
                if (_DefaultAPAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("DefaultAPAccountingSetupId", _DefaultAPAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (DefaultAPAccountingSetup != null && DefaultAPAccountingSetup.Id != value)
                        {
                            DefaultAPAccountingSetup = null;
                        }
                    }
                    _DefaultAPAccountingSetupId = value;
                    OnPropertyChanged("DefaultAPAccountingSetupId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Boolean IsAccountingTransferOn
        {
            
            get
            {
                return _IsAccountingTransferOn;
            }
            set
            {
                if (_IsAccountingTransferOn != value)
                {
                    _IsAccountingTransferOn = value;
                    OnPropertyChanged("IsAccountingTransferOn");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Int32 NumberNextWeeklyReport
        {
            
            get
            {
                return _NumberNextWeeklyReport;
            }
            set
            {
                if (_NumberNextWeeklyReport != value)
                {
                    _NumberNextWeeklyReport = value;
                    OnPropertyChanged("NumberNextWeeklyReport");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
         
        
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAPSetupTransfertTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorAPSetupTransfertTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]		
        
        public String TransfertType
        {
            
            get
            {
                return _TransfertType;
            }
            set
            {
                if (_TransfertType != value)
                {
                    _TransfertType = value;
                    OnPropertyChanged("TransfertType");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
         
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAPSetupDefaultWeeklyReportTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorAPSetupDefaultWeeklyReportTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]		
        
        public String DefaultWeeklyReportType
        {
            
            get
            {
                return _DefaultWeeklyReportType;
            }
            set
            {
                if (_DefaultWeeklyReportType != value)
                {
                    _DefaultWeeklyReportType = value;
                    OnPropertyChanged("DefaultWeeklyReportType");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public APAccountingSetup DefaultAPAccountingSetup
        {
            get
            {
                return _DefaultAPAccountingSetup;
            }
            set
            {
                if (!ReferenceEquals(_DefaultAPAccountingSetup, value))
                {
                    var previousValue = _DefaultAPAccountingSetup;
                    _DefaultAPAccountingSetup = value;
                    FixupDefaultAPAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("DefaultAPAccountingSetup");
                }
            }
        }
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
        #region INotifyPropertyChanged Members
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

        private event PropertyChangedEventHandler _propertyChanged;
#endregion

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
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // This entity supports internal change tracking.

        private bool _IsDeserializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return _IsDeserializing;
            }
            private set
            {
                _IsDeserializing = value;
            }
        }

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

        private bool _IsSerializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return _IsSerializing;
            }
            private set
            {
                _IsSerializing = value;
            }
        }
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

        // This entity supports deletion of it's related Navigation Properties.

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            DefaultAPAccountingSetup = null; // Clear Reference.
        }

            
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDefaultAPAccountingSetup(APAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (DefaultAPAccountingSetup != null)
            {
                DefaultAPAccountingSetupId = DefaultAPAccountingSetup.Id;
            }
            else
            {
                DefaultAPAccountingSetupId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DefaultAPAccountingSetup")
                    && (ChangeTracker.OriginalValues["DefaultAPAccountingSetup"] == DefaultAPAccountingSetup))
                {
                    // Original value is being restored, just remove from OriginalValues bag
                    ChangeTracker.OriginalValues.Remove("DefaultAPAccountingSetup");
                }
                else
                {
                    // Register original value
                    ChangeTracker.RecordOriginalValue("DefaultAPAccountingSetup", previousValue);
                }
                if (DefaultAPAccountingSetup != null && !DefaultAPAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    DefaultAPAccountingSetup.StartTracking();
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
        public String SearchQuery
        {
            get
            {
                return "";
            }
        }


        public SysEnumPair DisplayTransfertType
        {
            get
            {
                return WELMEVEX.Galvitix.PocoContext.Metrics.AccountingTransfertType.Items.FirstOrDefault(e => e.WorkingValue == this.TransfertType);
            }
        }
        
        public SysEnumPair DisplayDefaultDailyReportType
        {
            get
            {
                return WELMEVEX.Galvitix.PocoContext.Metrics.DailyReportType.Items.FirstOrDefault(e => e.WorkingValue == this.DefaultWeeklyReportType);
            }
        }
        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            
        }

    }

#endregion
}
#pragma warning restore 1591
