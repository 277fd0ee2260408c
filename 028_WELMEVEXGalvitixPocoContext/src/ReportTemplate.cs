using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext;

using WELMEVEX.Galvitix.PocoContext.Properties;

using WELMEVEX.Core.Poco;
namespace WELMEVEX.Galvitix.PocoContext
{
        [DataContract(IsReference = true)]
        [KnownType(typeof(AccountStatementFormat))]
[KnownType(typeof(ReportTemplate))]
[KnownType(typeof(FileArchive))]
[UpdateType(typeof(FileArchive))]
[KnownType(typeof(PaymentStatementFormat))]
        public class ReportTemplate : IObjectWithChangeTracker, IPoco, IReportTemplate, ISearchable, INotifyPropertyChanged
        {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private System.Guid _id;
        private long _timeStamp;
        private System.DateTime _dateCreated;
        private System.DateTime _dateUpdated;
        private string _name;
        private string _moduleName;
        private string _reportKey;
        private string _description;
        private Nullable<System.Guid> _parentId;
        private bool _isEditable;
        private Nullable<System.Guid> _fileArchiveId;
        private Nullable<System.Guid> _originalId;
        private TrackableCollection<ReportTemplate> _reportTemplates;
        private ReportTemplate _parent;
        private FileArchive _fileArchive;
        private TrackableCollection<AccountStatementFormat> _accountStatementFormats;
        private TrackableCollection<PaymentStatementFormat> _paymentStatementFormats;
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ReportTemplate()
        {
            _id = Guid.NewGuid();
            var customInitializer = this.GetType().GetMethod("OnCtor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (customInitializer != null)
                customInitializer.Invoke(this, null);
        }

        public IEnumerable<IReportTemplate> SubreportTemplates
        {
            get { return ReportTemplates.OfType<IReportTemplate>(); }
            set { ReportTemplates = new TrackableCollection<ReportTemplate>((value != null) ? value.Select(subreport => (ReportTemplate)subreport) : new ReportTemplate[0]); }
        }

        public IFileArchive CustomFileArchive { get { return FileArchive; } set { FileArchive = (FileArchive)value; } }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        #region Primitive Properties

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns {get{
            if(extendedColumns == null)
            {
                extendedColumns = new Dictionary<string, object>();
            }
            return extendedColumns;
        }}

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled &&  ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException(Properties.Resources.ExceptionIdOfEntityCannotBeChanged);
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime DateCreated
        {
            get { return _dateCreated; }
            set
            {
                if (_dateCreated != value)
                {
                    _dateCreated = value;
                    OnPropertyChanged("DateCreated");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime DateUpdated
        {
            get { return _dateUpdated; }
            set
            {
                if (_dateUpdated != value)
                {
                    _dateUpdated = value;
                    OnPropertyChanged("DateUpdated");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateNameLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateNameLength__")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateModuleNameLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateModuleNameLength_")]
        public string ModuleName
        {
            get { return _moduleName; }
            set
            {
                if (_moduleName != value)
                {
                    _moduleName = value;
                    OnPropertyChanged("ModuleName");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateReportKeyLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateReportKeyLength_")]
        public string ReportKey
        {
            get { return _reportKey; }
            set
            {
                if (_reportKey != value)
                {
                    _reportKey = value;
                    OnPropertyChanged("ReportKey");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateDescriptionLength__")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorReportTemplateDescriptionLength__")]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> ParentId
        {
            get { return _parentId; }
            set
            {
                if (_parentId != value)
                {
                    ChangeTracker.RecordOriginalValue("ParentId", _parentId);
                    if (!IsDeserializing)
                    {
                        if (Parent != null && Parent.Id != value)
                        {
                            Parent = null;
                        }
                    }
                    _parentId = value;
                    OnPropertyChanged("ParentId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsEditable
        {
            get { return _isEditable; }
            set
            {
                if (_isEditable != value)
                {
                    _isEditable = value;
                    OnPropertyChanged("IsEditable");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> FileArchiveId
        {
            get { return _fileArchiveId; }
            set
            {
                if (_fileArchiveId != value)
                {
                    ChangeTracker.RecordOriginalValue("FileArchiveId", _fileArchiveId);
                    if (!IsDeserializing)
                    {
                        if (FileArchive != null && FileArchive.Id != value)
                        {
                            FileArchive = null;
                        }
                    }
                    _fileArchiveId = value;
                    OnPropertyChanged("FileArchiveId");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> OriginalId
        {
            get { return _originalId; }
            set
            {
                if (_originalId != value)
                {
                    _originalId = value;
                    OnPropertyChanged("OriginalId");
                }
            }
        }
        
        #endregion
        #region Navigation Properties
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [ObjectCollectionValidator(typeof(ReportTemplate), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<ReportTemplate> ReportTemplates
        {
            get {
                if (_reportTemplates == null)
                {
                    _reportTemplates = new TrackableCollection<ReportTemplate>();
                    _reportTemplates.CollectionChanged += FixupReportTemplates;
                }
                return _reportTemplates;
            }
            set
            {
                if (!ReferenceEquals(_reportTemplates, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(Properties.Resources.ExceptionTrackedChangesCollections);
                    }
    
                    if (_reportTemplates != null)
                    {
                        _reportTemplates.CollectionChanged -= FixupReportTemplates;
                    }
                    _reportTemplates = value;
                    if (_reportTemplates != null)
                    {
                        _reportTemplates.CollectionChanged += FixupReportTemplates;
                    }
                    OnNavigationPropertyChanged("ReportTemplates");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ReportTemplate Parent
        {
            get { return _parent; }
            set
            {
                if (!ReferenceEquals(_parent, value))
                {
                    var previousValue = _parent;
                    _parent = value;
                    FixupParent(previousValue);
                    OnNavigationPropertyChanged("Parent");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public FileArchive FileArchive
        {
            get { return _fileArchive; }
            set
            {
                if (!ReferenceEquals(_fileArchive, value))
                {
                    var previousValue = _fileArchive;
                    _fileArchive = value;
                    FixupFileArchive(previousValue);
                    OnNavigationPropertyChanged("FileArchive");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [ObjectCollectionValidator(typeof(AccountStatementFormat), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<AccountStatementFormat> AccountStatementFormats
        {
            get {
                if (_accountStatementFormats == null)
                {
                    _accountStatementFormats = new TrackableCollection<AccountStatementFormat>();
                    _accountStatementFormats.CollectionChanged += FixupAccountStatementFormats;
                }
                return _accountStatementFormats;
            }
            set
            {
                if (!ReferenceEquals(_accountStatementFormats, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(Properties.Resources.ExceptionTrackedChangesCollections);
                    }
    
                    if (_accountStatementFormats != null)
                    {
                        _accountStatementFormats.CollectionChanged -= FixupAccountStatementFormats;
                    }
                    _accountStatementFormats = value;
                    if (_accountStatementFormats != null)
                    {
                        _accountStatementFormats.CollectionChanged += FixupAccountStatementFormats;
                    }
                    OnNavigationPropertyChanged("AccountStatementFormats");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [ObjectCollectionValidator(typeof(PaymentStatementFormat), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<PaymentStatementFormat> PaymentStatementFormats
        {
            get {
                if (_paymentStatementFormats == null)
                {
                    _paymentStatementFormats = new TrackableCollection<PaymentStatementFormat>();
                    _paymentStatementFormats.CollectionChanged += FixupPaymentStatementFormats;
                }
                return _paymentStatementFormats;
            }
            set
            {
                if (!ReferenceEquals(_paymentStatementFormats, value)) {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(Properties.Resources.ExceptionTrackedChangesCollections);
                    }
    
                    if (_paymentStatementFormats != null)
                    {
                        _paymentStatementFormats.CollectionChanged -= FixupPaymentStatementFormats;
                    }
                    _paymentStatementFormats = value;
                    if (_paymentStatementFormats != null)
                    {
                        _paymentStatementFormats.CollectionChanged += FixupPaymentStatementFormats;
                    }
                    OnNavigationPropertyChanged("PaymentStatementFormats");
                }
            }
        }
        #endregion
        #region ChangeTracking
        
        #region ChangeTracker
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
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
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        #endregion
        
        #region Association Fixup

        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }


        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            ReportTemplates.Clear();

            Parent = null;
            FileArchive = null;
            AccountStatementFormats.Clear();
            PaymentStatementFormats.Clear();
        }
        
        // Parent [ReportTemplate] Child [ReportTemplate]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupParent(ReportTemplate previousValue, bool skipKeys = false)        { 
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null) {

                if (previousValue.ReportTemplates.Contains(this))
                {
                    previousValue.ReportTemplates.Remove(this);
                }
            }

            if (Parent != null)
            {
                if (!Parent.ReportTemplates.Contains(this))
                {
                    Parent.ReportTemplates.Add(this);
                }
                ParentId = Parent.Id;
            }
            else if (!skipKeys)
            {
                ParentId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Parent") && (ChangeTracker.OriginalValues["Parent"] == Parent))
                {
                    ChangeTracker.OriginalValues.Remove("Parent");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Parent", previousValue);
                }
                if (Parent != null && !Parent.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parent.StartTracking();
                }
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupFileArchive(FileArchive previousValue, bool skipKeys = false)        { 
            if (IsDeserializing)
            {
                return;
            }

            if (FileArchive != null)
            {
                FileArchiveId = FileArchive.Id;
            }
            else if (!skipKeys)
            {
                FileArchiveId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FileArchive") && (ChangeTracker.OriginalValues["FileArchive"] == FileArchive))
                {
                    ChangeTracker.OriginalValues.Remove("FileArchive");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FileArchive", previousValue);
                }
                if (FileArchive != null && !FileArchive.ChangeTracker.ChangeTrackingEnabled)
                {
                    FileArchive.StartTracking();
                }
            }
        }
        // ReportTemplate [ReportTemplate] Child [ReportTemplates]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupReportTemplates(object sender, NotifyCollectionChangedEventArgs e)        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (ReportTemplate item in e.NewItems)
                {
                    item.Parent = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ReportTemplates", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (ReportTemplate item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parent, this))
                    {
                        item.Parent = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ReportTemplates", item);
                    }
                }
            }      
        }

        // ReportTemplate [ReportTemplate] Child [AccountStatementFormats]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupAccountStatementFormats(object sender, NotifyCollectionChangedEventArgs e)        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (AccountStatementFormat item in e.NewItems)
                {
                    item.ReportTemplate = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("AccountStatementFormats", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (AccountStatementFormat item in e.OldItems)
                {
                    if (ReferenceEquals(item.ReportTemplate, this))
                    {
                        item.ReportTemplate = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("AccountStatementFormats", item);
                    }
                }
            }      
        }

        // ReportTemplate [ReportTemplate] Child [PaymentStatementFormats]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPaymentStatementFormats(object sender, NotifyCollectionChangedEventArgs e)        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PaymentStatementFormat item in e.NewItems)
                {
                    item.ReportTemplate = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PaymentStatementFormats", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PaymentStatementFormat item in e.OldItems)
                {
                    if (ReferenceEquals(item.ReportTemplate, this))
                    {
                        item.ReportTemplate = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PaymentStatementFormats", item);
                    }
                }
            }      
        }
        #endregion
        
        #endregion
        
        #region Validation
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get {
                return @"SELECT Id, DateCreated, DateUpdated, Name, ModuleName, ReportKey, Description, ParentId, IsEditable, FileArchiveId, OriginalId FROM ReportTemplate WHERE CONTAINS(*, '""{0}*""')";
            }
        }
        #endregion
    } // ReportTemplate
}
