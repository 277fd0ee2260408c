using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(EFT))]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(EFTTransaction))]
    [UpdateType(typeof(EFTTransaction))]
    public partial class EFTFile : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid _id;
        private long _timeStamp;
        private DateTime? _date;
        private long? _sequence;
        private string _transmission;
        private string _type;
        private string _accountNumber;
        private string _branchNumber;
        private string _dataCenter;
        private int? _fileCreationNumber;
        private string _fileName;
        private string _institutionNumber;
        private string _originatorLongName;
        private string _originatorNumber;
        private string _originatorShortName;
        private Guid _eFTId;
        private Guid _currencyId;
        private Currency _currency;
        private EFT _eFT;
        private TrackableCollection<EFTTransaction> _eFTTransactions;
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public EFTFile()
        {
            _id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The key of the object can only be changed while the object is being added.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public DateTime? Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [RangeValidator(typeof(long), "1", RangeBoundaryType.Inclusive, "9223372036854775807", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorEFTFileSequenceOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        public long? Sequence
        {
            get { return _sequence; }
            set
            {
                if (_sequence != value)
                {
                    _sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorEFTFileTransmissionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorEFTFileTransmissionLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string Transmission
        {
            get { return _transmission; }
            set
            {
                if (_transmission != value)
                {
                    _transmission = value;
                    OnPropertyChanged("Transmission");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorEFTFileTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorEFTFileTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 12, MessageTemplateResourceName = "ErrorEFTFileAccountNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                if (_accountNumber != value)
                {
                    _accountNumber = value;
                    OnPropertyChanged("AccountNumber");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 5, MessageTemplateResourceName = "ErrorEFTFileBranchNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [RegexValidator("^[0-9]*$", RegexOptions.None, MessageTemplateResourceName = "ErrorEFTBranchNumberNotValid", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        public string BranchNumber
        {
            get { return _branchNumber; }
            set
            {
                if (_branchNumber != value)
                {
                    _branchNumber = value;
                    OnPropertyChanged("BranchNumber");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 5, MessageTemplateResourceName = "ErrorEFTFileDataCenterLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [RegexValidator("^[0-9]*$", RegexOptions.None, MessageTemplateResourceName = "ErrorEFTDataCenterNotValid", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        public string DataCenter
        {
            get { return _dataCenter; }
            set
            {
                if (_dataCenter != value)
                {
                    _dataCenter = value;
                    OnPropertyChanged("DataCenter");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorEFTFileCreationNumberOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        public int? FileCreationNumber
        {
            get { return _fileCreationNumber; }
            set
            {
                if (_fileCreationNumber != value)
                {
                    _fileCreationNumber = value;
                    OnPropertyChanged("FileCreationNumber");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorEFTFileFileNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string FileName
        {
            get { return _fileName; }
            set
            {
                if (_fileName != value)
                {
                    _fileName = value;
                    OnPropertyChanged("FileName");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 3, MessageTemplateResourceName = "ErrorEFTFileInstitutionNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [RegexValidator("^[0-9]*$", RegexOptions.None, MessageTemplateResourceName = "ErrorEFTInstitutionNumberNotValid", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        public string InstitutionNumber
        {
            get { return _institutionNumber; }
            set
            {
                if (_institutionNumber != value)
                {
                    _institutionNumber = value;
                    OnPropertyChanged("InstitutionNumber");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 30, MessageTemplateResourceName = "ErrorEFTFileOriginatorLongNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string OriginatorLongName
        {
            get { return _originatorLongName; }
            set
            {
                if (_originatorLongName != value)
                {
                    _originatorLongName = value;
                    OnPropertyChanged("OriginatorLongName");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 10, MessageTemplateResourceName = "ErrorEFTFileOriginatorNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string OriginatorNumber
        {
            get { return _originatorNumber; }
            set
            {
                if (_originatorNumber != value)
                {
                    _originatorNumber = value;
                    OnPropertyChanged("OriginatorNumber");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 15, MessageTemplateResourceName = "ErrorEFTFileOriginatorShortNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        public string OriginatorShortName
        {
            get { return _originatorShortName; }
            set
            {
                if (_originatorShortName != value)
                {
                    _originatorShortName = value;
                    OnPropertyChanged("OriginatorShortName");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid EFTId
        {
            get { return _eFTId; }
            set
            {
                if (_eFTId != value)
                {
                    ChangeTracker.RecordOriginalValue("EFTId", _eFTId);
                    if (!IsDeserializing)
                    {
                        if (EFT != null && EFT.Id != value)
                        {
                            EFT = null;
                        }
                    }
                    _eFTId = value;
                    OnPropertyChanged("EFTId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        public Guid CurrencyId
        {
            get { return _currencyId; }
            set
            {
                if (_currencyId != value)
                {
                    ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId);
                    if (!IsDeserializing)
                    {
                        if (Currency != null && Currency.Id != value)
                        {
                            Currency = null;
                        }
                    }
                    _currencyId = value;
                    OnPropertyChanged("CurrencyId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Currency Currency
        {
            get { return _currency; }
            set
            {
                if (!ReferenceEquals(_currency, value))
                {
                    Currency previousValue = _currency;
                    _currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public EFT EFT
        {
            get { return _eFT; }
            set
            {
                if (!ReferenceEquals(_eFT, value))
                {
                    EFT previousValue = _eFT;
                    _eFT = value;
                    FixupEFT(previousValue);
                    OnNavigationPropertyChanged("EFT");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(EFTTransaction), Ruleset = "Graph")]
        public TrackableCollection<EFTTransaction> EFTTransactions
        {
            get
            {
                if (_eFTTransactions == null)
                {
                    _eFTTransactions = new TrackableCollection<EFTTransaction>();
                    _eFTTransactions.CollectionChanged += FixupEFTTransactions;
                }
                return _eFTTransactions;
            }
            set
            {
                if (!ReferenceEquals(_eFTTransactions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("The collection cannot be replaced while change tracking is enabled.");
                    }
                    if (_eFTTransactions != null)
                    {
                        _eFTTransactions.CollectionChanged -= FixupEFTTransactions;
                    }
                    _eFTTransactions = value;
                    if (_eFTTransactions != null)
                    {
                        _eFTTransactions.CollectionChanged += FixupEFTTransactions;
                    }
                    OnNavigationPropertyChanged("EFTTransactions");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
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
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Currency = null;
            EFT = null;
            EFTTransactions.Clear();
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupCurrency(Currency previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Currency != null)
            {
                CurrencyId = Currency.Id;
            }
            else
            {
                CurrencyId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency")
                    && ChangeTracker.OriginalValues["Currency"] == (object)Currency)
                {
                    ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }
                if (Currency != null && !Currency.ChangeTracker.ChangeTrackingEnabled)
                {
                    Currency.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupEFT(EFT previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (EFT != null)
            {
                EFTId = EFT.Id;
            }
            else
            {
                EFTId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("EFT")
                    && ChangeTracker.OriginalValues["EFT"] == (object)EFT)
                {
                    ChangeTracker.OriginalValues.Remove("EFT");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("EFT", previousValue);
                }
                if (EFT != null && !EFT.ChangeTracker.ChangeTrackingEnabled)
                {
                    EFT.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupEFTTransactions(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (EFTTransaction item in e.NewItems)
                {
                    item.EFTFile = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("EFTTransactions", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (EFTTransaction item in e.OldItems)
                {
                    if (ReferenceEquals(item.EFTFile, this))
                    {
                        item.EFTFile = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("EFTTransactions", item);
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<EFTFile>(this, null, IPocoExtension.GetAllRulesets<EFTFile>(this));
        }
    }
}
