namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;
    
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(Account))]
    public class LastChequeNumber : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        
        private PocoMetadata metadata;
        
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        
        private System.Guid id;

        private long timeStamp;

        private long lastNumberUsed;

        private long? maxNumber;

        private bool isMaxNumberActive;

        private string ledger;

        private System.Guid accountId;

        private Account account;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public LastChequeNumber() {
            this.id = System.Guid.NewGuid();
            var initializeMethod = GetType().GetMethod("OnInitialized"
                        , System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializeMethod != null) {
                initializeMethod.Invoke(this, null);
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }
        
        [DataMember(EmitDefaultValue=false, Order=99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata {
            get {
                return this.metadata;
            }
            set {
                this.metadata = value;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns {
            get {
                if ((this.extendedColumns == null)) {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id {
            get {
                return this.id;
            }
            set {
                if ((this.id != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((this.ChangeTracker.State != ObjectState.Added)) {
                            throw new InvalidOperationException("The property \'Id\' is part of the object\'s key and cannot be changed. Chang" +
                                    "es to key properties can only be made when the object is not being change tracked " +
                                    "or when the object state is Added or Unchanged.");
                        }
                    }
                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp {
            get {
                return this.timeStamp;
            }
            set {
                if ((this.timeStamp != value)) {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long LastNumberUsed {
            get {
                return this.lastNumberUsed;
            }
            set {
                if ((this.lastNumberUsed != value)) {
                    this.lastNumberUsed = value;
                    this.OnPropertyChanged("LastNumberUsed");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long? MaxNumber {
            get {
                return this.maxNumber;
            }
            set {
                if ((this.maxNumber != value)) {
                    this.maxNumber = value;
                    this.OnPropertyChanged("MaxNumber");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsMaxNumberActive {
            get {
                return this.isMaxNumberActive;
            }
            set {
                if ((this.isMaxNumberActive != value)) {
                    this.isMaxNumberActive = value;
                    this.OnPropertyChanged("IsMaxNumberActive");
                }
            }
        }
        
        [NotNullValidator(MessageTemplateResourceName="ErrorLastChequeNumberLedgerLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue=false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceName="ErrorLastChequeNumberLedgerLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Ledger {
            get {
                return this.ledger;
            }
            set {
                if ((this.ledger != value)) {
                    this.ledger = value;
                    this.OnPropertyChanged("Ledger");
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [DataMember(EmitDefaultValue=false)]
        public System.Guid AccountId {
            get {
                return this.accountId;
            }
            set {
                if ((this.accountId != value)) {
                    this.ChangeTracker.RecordOriginalValue("AccountId", this.accountId);
                    if (((this.IsDeserializing == false) 
                                && (this.Account != null))) {
                        #pragma warning disable 162
                        if ((this.Account.Id != value)) {
                            this.Account = null;
                        }
                        #pragma warning restore 162
                    }
                    this.accountId = value;
                    this.OnPropertyChanged("AccountId");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Account Account {
            get {
                return this.account;
            }
            set {
                if ((this.account != value)) {
                    Account previousValue = this.account;
                    this.account = value;
                    this.FixupAccount(previousValue);
                    this.OnNavigationPropertyChanged("Account");
                }
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName) {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {
                ChangeTracker.State = ObjectState.Modified;
            }

            if (propertyChanged != null) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if (propertyChanged != null) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                propertyChanged += value;
            }
            remove {
                propertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler propertyChanged;
        
        private ObjectChangeTracker changeTracker;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker {
            get {
                if (this.changeTracker == null) {
                    this.changeTracker = new ObjectChangeTracker();
                    this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
                return this.changeTracker;
            }
            set {
                if (this.changeTracker != null) {
                    this.changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                }
                this.changeTracker = value;
                if (this.changeTracker != null) {
                    this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        
        private bool isDeserializing;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing {
            get {
                return this.isDeserializing;
            }
            private set {
                this.isDeserializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private bool isSerializing;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing {
            get {
                return this.isSerializing;
            }
            private set {
                this.isSerializing = value;
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.Account = null;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupAccount(Account previousValue) {
            if (IsDeserializing) {
                return;
            }

            if (this.Account != null) {
                this.AccountId = this.Account.Id;
            }
            else {
                this.AccountId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.OriginalValues.ContainsKey("Account")
                            && (ChangeTracker.OriginalValues["Account"] == this.Account)) {
                    ChangeTracker.OriginalValues.Remove("Account");
                }
                else {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                if ((this.Account != null) 
                            && (this.Account.ChangeTracker.ChangeTrackingEnabled == false)) {
                    this.Account.StartTracking();
                }
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate() {
            return IPocoExtension.Validate<LastChequeNumber>(this, null, IPocoExtension.GetAllRulesets<LastChequeNumber>(this));
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery {
            get {
                return "it.[Ledger] = @Ledger";
            }
        }

        public WELMEVEX.Core.Poco.SysEnumPair DisplayLedger {
            get {
                return WELMEVEX.Core.Poco.SysEnumBase<Metrics.Ledger>.Items.FirstOrDefault(x => x.WorkingValue == this.Ledger);
            }
        }
    }
}
