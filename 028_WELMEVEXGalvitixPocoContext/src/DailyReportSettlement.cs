using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference=true), KnownType(typeof(ARSettlement)), KnownType(typeof(DailyReportAccountingSetup))]
    public class DailyReportSettlement : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private Guid _arSettlementId;
        private Guid? _dailyReportAccountingSetupId;
        private ARSettlement _arSettlement;
        private DailyReportAccountingSetup _dailyReportAccountingSetup;
        private ObjectChangeTracker _changeTracker;
        private bool _isDeserializing;
        private bool _isSerializing;

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public DailyReportSettlement()
        {
            _id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        #region Properties

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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

        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The key property 'Id' cannot be changed while the object is tracked, unless it is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(TimeStamp), _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged(nameof(TimeStamp));
                }
            }
        }

        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid ARSettlementId
        {
            get { return _arSettlementId; }
            set
            {
                if (_arSettlementId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(ARSettlementId), _arSettlementId);
                    if (!IsDeserializing)
                    {
                        if (ARSettlement != null && ARSettlement.Id != value)
                        {
                            ARSettlement = null;
                        }
                    }
                    _arSettlementId = value;
                    OnPropertyChanged(nameof(ARSettlementId));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid? DailyReportAccountingSetupId
        {
            get { return _dailyReportAccountingSetupId; }
            set
            {
                if (_dailyReportAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(DailyReportAccountingSetupId), _dailyReportAccountingSetupId);
                    if (!IsDeserializing && DailyReportAccountingSetup != null)
                    {
                        if (DailyReportAccountingSetup.Id != value)
                        {
                            DailyReportAccountingSetup = null;
                        }
                    }
                    _dailyReportAccountingSetupId = value;
                    OnPropertyChanged(nameof(DailyReportAccountingSetupId));
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ARSettlement ARSettlement
        {
            get { return _arSettlement; }
            set
            {
                if (!ReferenceEquals(_arSettlement, value))
                {
                    ARSettlement previousValue = _arSettlement;
                    _arSettlement = value;
                    OnARSettlementChanged(previousValue);
                    OnNavigationPropertyChanged(nameof(ARSettlement));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public DailyReportAccountingSetup DailyReportAccountingSetup
        {
            get { return _dailyReportAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_dailyReportAccountingSetup, value))
                {
                    DailyReportAccountingSetup previousValue = _dailyReportAccountingSetup;
                    _dailyReportAccountingSetup = value;
                    OnDailyReportAccountingSetupChanged(previousValue, false);
                    OnNavigationPropertyChanged(nameof(DailyReportAccountingSetup));
                }
            }
        }

        #endregion

        #region ChangeTracking

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializing]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [OnSerializing]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            {
                ARSettlement = null;
                DailyReportAccountingSetup = null;
            }
        }

        #endregion

        #region Association Fixup

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void OnARSettlementChanged(ARSettlement previousValue)
        {
            #region ReferenceFixUp

            if (IsDeserializing)
            {
                return;
            }

            // ARSettlementId
            if (ARSettlement != null)
            {
                ARSettlementId = ARSettlement.Id;
            }
            else
            {
                ARSettlementId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(ARSettlement))
                    && (ChangeTracker.OriginalValues[nameof(ARSettlement)] == ARSettlement))
                {
                    ChangeTracker.OriginalValues.Remove(nameof(ARSettlement));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(ARSettlement), previousValue);
                }
                if (ARSettlement != null && !ARSettlement.ChangeTracker.ChangeTrackingEnabled)
                {
                    ARSettlement.StartTracking();
                }
            }

            #endregion ReferenceFixUp
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void OnDailyReportAccountingSetupChanged(DailyReportAccountingSetup previousValue, bool fixFk = false)
        {
            #region ReferenceFixUp

            if (IsDeserializing)
            {
                return;
            }

            // DailyReportAccountingSetup
            if (previousValue != null)
            {
                if (previousValue.DailyReportSettlements.Contains(this))
                {
                    previousValue.DailyReportSettlements.Remove(this);
                }
            }

            if (DailyReportAccountingSetup != null)
            {
                if (!DailyReportAccountingSetup.DailyReportSettlements.Contains(this))
                {
                    DailyReportAccountingSetup.DailyReportSettlements.Add(this);
                }
                // DailyReportAccountingSetupId
                DailyReportAccountingSetupId = DailyReportAccountingSetup.Id;
            }
            else if (!fixFk)
            {
                DailyReportAccountingSetupId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(DailyReportAccountingSetup))
                    && (ChangeTracker.OriginalValues[nameof(DailyReportAccountingSetup)] == DailyReportAccountingSetup))
                {
                    ChangeTracker.OriginalValues.Remove(nameof(DailyReportAccountingSetup));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(DailyReportAccountingSetup), previousValue);
                }
                if (DailyReportAccountingSetup != null && !DailyReportAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    DailyReportAccountingSetup.StartTracking();
                }
            }

            #endregion ReferenceFixUp
        }

        #endregion

        #region Methods

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate<DailyReportSettlement>(null, this.GetAllRulesets());
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return ""; }
        }

        #endregion
    }
}
