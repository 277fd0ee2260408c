using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Represents a instance of a report.
    /// </summary>
    [DataContract(IsReference = true), MultiLanguage("Description")]
    [KnownType(typeof(CashRegisterReportCurrency)), KnownType(typeof(CashRegister))]
    [UpdateType(typeof(CashRegisterReportCurrency)), UpdateType(typeof(CashRegisterReportSale)), UpdateType(typeof(CashRegisterReportSaleDeposit))]
    public class CashRegisterReport : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
    {
        private PocoMetadata metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid id;
        private long timeStamp;
        private DateTime date;
        private int number;
        private string groupBy;
        private string startedBy;
        private DateTime startedDate;
        private Guid? cashRegisterId;
        private string description0;
        private string description1;
        private string description2;
        private string description3;
        private string description4;
        private CashRegister cashRegister;
        private TrackableCollection<CashRegisterReportCurrency> cashRegisterReportCurrencies;
        private Translatable description;
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;
        private bool isSerializing;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public CashRegisterReport()
        {
            id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return metadata; }
            set { metadata = value; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The Id can only be changed while the object is in the Added state.");
                    }
                    id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return timeStamp; }
            set
            {
                if (timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(TimeStamp), timeStamp);
                    timeStamp = value;
                    OnPropertyChanged(nameof(TimeStamp));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public DateTime Date
        {
            get { return date; }
            set
            {
                if (date != value)
                {
                    date = value;
                    OnPropertyChanged(nameof(Date));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int Number
        {
            get { return number; }
            set
            {
                if (number != value)
                {
                    number = value;
                    OnPropertyChanged(nameof(Number));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCashRegisterReportGroupByLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorCashRegisterReportGroupByLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public string GroupBy
        {
            get { return groupBy; }
            set
            {
                if (groupBy != value)
                {
                    groupBy = value;
                    OnPropertyChanged(nameof(GroupBy));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCashRegisterReportStartedByLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCashRegisterReportStartedByLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public string StartedBy
        {
            get { return startedBy; }
            set
            {
                if (startedBy != value)
                {
                    startedBy = value;
                    OnPropertyChanged(nameof(StartedBy));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public DateTime StartedDate
        {
            get { return startedDate; }
            set
            {
                if (startedDate != value)
                {
                    startedDate = value;
                    OnPropertyChanged(nameof(StartedDate));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid? CashRegisterId
        {
            get { return cashRegisterId; }
            set
            {
                if (cashRegisterId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(CashRegisterId), cashRegisterId);
                    if (!IsDeserializing && this.CashRegister != null && this.CashRegister.Id != value)
                    {
                        this.CashRegister = null;
                    }
                    cashRegisterId = value;
                    OnPropertyChanged(nameof(CashRegisterId));
                }
            }
        }

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCashRegisterReportDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_0
        {
            get { return description0; }
            set
            {
                if (description0 != value)
                {
                    description0 = value;
                    OnPropertyChanged(nameof(Description_0));
                }
            }
        }

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCashRegisterReportDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_1
        {
            get { return description1; }
            set
            {
                if (description1 != value)
                {
                    description1 = value;
                    OnPropertyChanged(nameof(Description_1));
                }
            }
        }

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCashRegisterReportDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public string Description_2
        {
            get { return description2; }
            set
            {
                if (description2 != value)
                {
                    description2 = value;
                    OnPropertyChanged(nameof(Description_2));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCashRegisterReportDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public string Description_3
        {
            get { return description3; }
            set
            {
                if (description3 != value)
                {
                    description3 = value;
                    OnPropertyChanged(nameof(Description_3));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCashRegisterReportDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public string Description_4
        {
            get { return description4; }
            set
            {
                if (description4 != value)
                {
                    description4 = value;
                    OnPropertyChanged(nameof(Description_4));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public CashRegister CashRegister
        {
            get { return cashRegister; }
            set
            {
                if (!ReferenceEquals(cashRegister, value))
                {
                    CashRegister previousValue = cashRegister;
                    cashRegister = value;
                    FixupCashRegister(previousValue);
                    OnNavigationPropertyChanged(nameof(CashRegister));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(CashRegisterReportCurrency), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public TrackableCollection<CashRegisterReportCurrency> CashRegisterReportCurrencies
        {
            get
            {
                if (cashRegisterReportCurrencies == null)
                {
                    cashRegisterReportCurrencies = new TrackableCollection<CashRegisterReportCurrency>();
                    cashRegisterReportCurrencies.CollectionChanged += FixupCashRegisterReportCurrencies;
                }
                return cashRegisterReportCurrencies;
            }
            set
            {
                if (!ReferenceEquals(cashRegisterReportCurrencies, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("The collection cannot be replaced while change tracking is enabled.");
                    }
                    if (cashRegisterReportCurrencies != null)
                    {
                        cashRegisterReportCurrencies.CollectionChanged -= FixupCashRegisterReportCurrencies;
                    }
                    cashRegisterReportCurrencies = value;
                    if (cashRegisterReportCurrencies != null)
                    {
                        cashRegisterReportCurrencies.CollectionChanged += FixupCashRegisterReportCurrencies;
                    }
                    OnNavigationPropertyChanged(nameof(CashRegisterReportCurrencies));
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Description
        {
            get
            {
                if (description == null)
                {
                    description = new Translatable<CashRegisterReport>(this, "Description", new Func<CashRegisterReport, string>[]
                    {
                        report => report.Description_0,
                        report => report.Description_1,
                        report => report.Description_2,
                        report => report.Description_3,
                        report => report.Description_4
                    });
                }
                return description;
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler propertyChanged;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                    changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return changeTracker;
            }
            set
            {
                if (changeTracker != null)
                {
                    changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                changeTracker = value;
                if (changeTracker != null)
                {
                    changeTracker.ObjectStateChanging += HandleObjectStateChanging;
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
        protected bool IsDeserializing
        {
            get { return isDeserializing; }
            private set { isDeserializing = value; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return isSerializing; }
            private set { isSerializing = value; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.CashRegister = null;
            CashRegisterReportCurrencies.Clear();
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
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(CashRegister))
                    && ChangeTracker.OriginalValues[nameof(CashRegister)] == (object)this.CashRegister)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(CashRegister));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(CashRegister), previousValue);
                }

                if (this.CashRegister != null && !this.CashRegister.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.CashRegister.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupCashRegisterReportCurrencies(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (CashRegisterReportCurrency item in e.NewItems)
                {
                    item.CashRegisterReport = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties(nameof(CashRegisterReportCurrencies), item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (CashRegisterReportCurrency item in e.OldItems)
                {
                    if (ReferenceEquals(item.CashRegisterReport, this))
                    {
                        item.CashRegisterReport = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties(nameof(CashRegisterReportCurrencies), item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<CashRegisterReport>(this, (Type[])null, IPocoExtension.GetAllRulesets<CashRegisterReport>(this));
        }

        /// <summary>
        /// Posible values for the property <see cref="GroupBy"/>.
        /// </summary>
        public SysEnumPair DisplayGroupBy
        {
            get
            {
                return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.CashRegisterReportGroupBy>.Items.FirstOrDefault(item => item.WorkingValue == this.GroupBy);
            }
        }
        
        /// <summary>
        /// See <see cref="ISearchable.SearchQuery"/>.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return "SELECT Description, ROWTOSTR(Cashregisterertiary, '/') as CashRegisterertiary, StartedBy, CashRegisterReport.StartedDate, CashRegister.Description as CashRegister, CashRegister.Path from CashRegisterReport, CashRegister where cashregister.gid=cashregisterid"; }
        }
    }
}
