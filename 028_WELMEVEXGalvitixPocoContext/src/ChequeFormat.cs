namespace WELMEVEX.Galvitix.PocoContext
{
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [KnownType(typeof(Account))]
	[KnownType(typeof(ReportTemplate))]
	public class ChequeFormat : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private System.Guid _Id;
        private long _TimeStamp;
        private string _Ledger;
        private int _MaxTransactionLine;
        private int _ChequeHeight;
        private int _StubHeight;
        private int _SecondStubHeight;
        private string _FirstSection;
        private string _SecondSection;
        private string _ThirdSection;
        private int _FirstSectionHeight;
        private int _ThirdSectionHeight;
        private System.Guid _ReportTemplateId;
        private int _SecondSectionHeight;
        private ReportTemplate _ReportTemplate;
        private TrackableCollection<Account> _Accounts;

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]

        public ChequeFormat() {
            this._Id = Guid.NewGuid();

            System.Reflection.MethodInfo hooks = this.GetType().GetMethod("OnCreate", 
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (hooks != null) { object result = hooks.Invoke(this, null); } 
        } 
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]

        public ObjectState State { get { return this.ChangeTracker.State; } }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]

        [DataMember(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata {
            get {
                return metadata;
            }
            set {
                metadata = value;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]

        public Dictionary<string, object> ExtendedColumns {
            get {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]

		public System.Guid Id
		{
		    get
		    {
		        return this._Id;
		    }
		    set
		    {
		        if (this._Id != value)
		        {
		            if (this.ChangeTracker.ChangeTrackingEnabled)
		            {
		                if (this.ChangeTracker.State != ObjectState.Added)
		                {
		                    throw new InvalidOperationException("The property Id is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the added state.");
		                }
		            }
		            _Id = value;
		            OnPropertyChanged("Id");
		        }
		    }
		}
		
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    _TimeStamp = value;
                   OnPropertyChanged("TimeStamp");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorChequeFormatLedgerLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName="ErrorChequeFormatLedgerLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue=false)]
        public string Ledger
        {
            get
            {
                return this._Ledger;
            }
            set
            {
                if (this._Ledger != value)
                {
                    _Ledger = value;
                   OnPropertyChanged("Ledger");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int MaxTransactionLine
        {
            get
            {
                return this._MaxTransactionLine;
            }
            set
            {
                if (this._MaxTransactionLine != value)
                {
                    _MaxTransactionLine = value;
                   OnPropertyChanged("MaxTransactionLine");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorChequeFormatChequeHeightOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        public int ChequeHeight
        {
            get
            {
                return this._ChequeHeight;
            }
            set
            {
                if (this._ChequeHeight != value)
                {
                    _ChequeHeight = value;
                   OnPropertyChanged("ChequeHeight");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorChequeFormatStubHeightOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        public int StubHeight
        {
            get
            {
                return this._StubHeight;
            }
            set
            {
                if (this._StubHeight != value)
                {
                    _StubHeight = value;
                   OnPropertyChanged("StubHeight");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorChequeFormatSecondStubHeightOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        public int SecondStubHeight
        {
            get
            {
                return this._SecondStubHeight;
            }
            set
            {
                if (this._SecondStubHeight != value)
                {
                    _SecondStubHeight = value;
                   OnPropertyChanged("SecondStubHeight");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorChequeFormatFirstSectionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName="ErrorChequeFormatFirstSectionLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue=false)]
        public string FirstSection
        {
            get
            {
                return this._FirstSection;
            }
            set
            {
                if (this._FirstSection != value)
                {
                    _FirstSection = value;
                   OnPropertyChanged("FirstSection");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorChequeFormatSecondSectionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName="ErrorChequeFormatSecondSectionLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SecondSection
        {
            get
            {
                return this._SecondSection;
            }
            set
            {
                if (this._SecondSection != value)
                {
                    _SecondSection = value;
                   OnPropertyChanged("SecondSection");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorChequeFormatThirdSectionLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName="ErrorChequeFormatThirdSectionLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue=false)]
        public string ThirdSection
        {
            get
            {
                return this._ThirdSection;
            }
            set
            {
                if (this._ThirdSection != value)
                {
                    _ThirdSection = value;
                   OnPropertyChanged("ThirdSection");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorChequeFormatFirstSectionHeightOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int FirstSectionHeight
        {
            get
            {
                return this._FirstSectionHeight;
            }
            set
            {
                if (this._FirstSectionHeight != value)
                {
                    _FirstSectionHeight = value;
                   OnPropertyChanged("FirstSectionHeight");
                }
            }
        }
		
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorChequeFormatThirdSectionHeightOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        public int ThirdSectionHeight
        {
            get
            {
                return this._ThirdSectionHeight;
            }
            set
            {
                if (this._ThirdSectionHeight != value)
                {
                    _ThirdSectionHeight = value;
                   OnPropertyChanged("ThirdSectionHeight");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue=false)]
        public System.Guid ReportTemplateId
        {
            get
            {
                return this._ReportTemplateId;
            }
            set
            {
                if (this._ReportTemplateId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ReportTemplateId", this._ReportTemplateId);
                    if (this._ReportTemplate != null && !this.IsDeserializing)
                    {
                        if (this._ReportTemplate.Id != value)
                        {
                            this.ReportTemplate = null;
                        }
                    }
                    _ReportTemplateId = value;
                   OnPropertyChanged("ReportTemplateId");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorChequeFormatSecondSectionHeightOutOfRange", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [DataMember(EmitDefaultValue=false)]
        public int SecondSectionHeight
        {
            get
            {
                return this._SecondSectionHeight;
            }
            set
            {
                if (this._SecondSectionHeight != value)
                {
                    _SecondSectionHeight = value;
                   OnPropertyChanged("SecondSectionHeight");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        public ReportTemplate ReportTemplate
        {
            get
            {
                return this._ReportTemplate;
            }
            set
            {
                if (!ReferenceEquals(this._ReportTemplate, value))
                {
                    var previousValue = this._ReportTemplate;
                    this._ReportTemplate = value;
                    FixupReportTemplate(previousValue);
                   OnNavigationPropertyChanged("ReportTemplate");
                }
            }
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(Account), Ruleset = "Graph")]
        [DataMember(EmitDefaultValue=false)]
        public TrackableCollection<Account> Accounts
        {
            get
            {
                if (_Accounts == null)
                {
                    _Accounts = new TrackableCollection<Account>();
                    _Accounts.CollectionChanged += FixupAccounts;
                }
                return _Accounts;
            }
            set
            {
                if (!ReferenceEquals(_Accounts, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true");
                    }

                    if (_Accounts != null)
                    {
                        _Accounts.CollectionChanged -= FixupAccounts;
                    }
                    _Accounts = value;
                    if (_Accounts != null)
                    {
                        _Accounts.CollectionChanged += FixupAccounts;
                    }
                    OnNavigationPropertyChanged("Accounts");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
                if(_changeTracker != null)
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private bool _isDeserializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private bool _isSerializing;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
		
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.ReportTemplate = null;
            Accounts.Clear();
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupReportTemplate(ReportTemplate previousValue)
        {
    		if (this.IsDeserializing)
    		{
    			return;
    		}
			
			//FK
            if (this.ReportTemplate != null)
                ReportTemplateId = this.ReportTemplate.Id;
            else
                ReportTemplateId = Guid.Empty;
            if (ChangeTracker.ChangeTrackingEnabled)
            {             
                if (ChangeTracker.OriginalValues.ContainsKey("ReportTemplate")
                    && ChangeTracker.OriginalValues["ReportTemplate"] == this.ReportTemplate)
                {
                    ChangeTracker.OriginalValues.Remove("ReportTemplate");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ReportTemplate", previousValue);
                }
                if (this.ReportTemplate != null && !this.ReportTemplate.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ReportTemplate.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAccounts(object sender, NotifyCollectionChangedEventArgs e)
        {
    		if (this.IsDeserializing)
    		{
    			return;
    		}
    		
    		
            if (e.NewItems != null)
            {
                foreach (Account item in e.NewItems)
                {
                    item.ChequeFormat = this;
                
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            item.StartTracking();
                        }
                        
                        ChangeTracker.RecordAdditionToCollectionProperties("Accounts", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Account item in e.OldItems)
                {
                    if (ReferenceEquals(item.ChequeFormat, this))
                    {
                        item.ChequeFormat = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Accounts", item);
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate() {
            return this.Validate(null, this.GetAllRulesets());
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "select distinct ChequeFormat.Id as 'Id', ChequeFormat.TimeStamp as 'TimeStamp', ChequeFormat.Ledger as 'Ledger'  from ChequeFormat ";		
            }
        }

        public SysEnumPair DisplayLedger
        {
            get { return Metrics.Ledger.Items.FirstOrDefault(x => x.WorkingValue == Ledger); }
        }

        public SysEnumPair DisplayFirstSection
        {
            get { return Metrics.ChequeFormatSectionType.Items.FirstOrDefault(x => x.WorkingValue == FirstSection); }
        }

        public SysEnumPair DisplaySecondSection
        {
            get { return Metrics.ChequeFormatSectionType.Items.FirstOrDefault(x => x.WorkingValue == SecondSection); }
        }

        public SysEnumPair DisplayThirdSection
        {
            get { return Metrics.ChequeFormatSectionType.Items.FirstOrDefault(x => x.WorkingValue == ThirdSection); }
        }
    }
}
