namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Properties = WELMEVEX.Galvitix.PocoContext.Properties;
    using System.ComponentModel; 
    using Attributes = Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(Account))]
    [KnownType(typeof(BridgeAccountSet))]
    public class BridgeAccount : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        private PocoMetadata @__metadata;
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        private Guid _Id;
        
        private long _TimeStamp;
        
        private string _Number;
        
        private string _Category;
        
        private string _Description;
        
        private System.Nullable<Guid> _BridgeAccountSetId;
        
        private System.Nullable<Guid> _ImportAccountId;
        
        private System.Nullable<Guid> _ExportAccountId;
        
        private bool _IsBank;
        
        private Account _ExportAccount;
        
        private Account _ImportAccount;
        
        private BridgeAccountSet _BridgeAccountSet;
        
        private event PropertyChangedEventHandler PropertyChanged;
        
        private ObjectChangeTracker _changeTracker;
        
        private bool _deserializing;
        
        private bool _serializing;
        
        private WELMEVEX.Core.Poco.SysEnumPair __DisplayCategory;
        
        /// <summary>
        /// Creates a new <see cref="BridgeAccount"/> instance.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public BridgeAccount() {
            this._Id = System.Guid.NewGuid();
            System.Reflection.MethodInfo m = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if ((m != null)) {
                object r = m.Invoke(this, null);
            }
        }
        
        /// <summary>
        /// A short hand to get the object state.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }
        
        /// <summary>
        /// Gets/sets the metadata of the instance.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata {
            get {
                return @__metadata;
            }
            set {
                @__metadata = value;
            }
        }
        
        /// <summary>
        /// Gets dictionary instance for holding dynamically added extended column values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns {
            get {
                if ((this.extendedColumns == null)) {
                    this.extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        /// <summary>
        /// Gets/sets the 'Id' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((this.ChangeTracker.State != ObjectState.Added)) {
                            throw new InvalidOperationException("BridgeAccount Id cannot be set once Change-tracking is enabled.");
                        }
                    }
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'TimeStamp' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public long TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                if ((this._TimeStamp != value)) {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'Number' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Attributes.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName="ErrorBridgeAccountNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Attributes.NotNullValidatorAttribute(MessageTemplateResourceName="ErrorBridgeAccountNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string Number {
            get {
                return this._Number;
            }
            set {
                if ((this._Number != value)) {
                    this._Number = value;
                    this.OnPropertyChanged("Number");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'Category' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Attributes.StringLengthValidatorAttribute(1, 64, MessageTemplateResourceName="ErrorBridgeAccountCategoryLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Attributes.NotNullValidatorAttribute(MessageTemplateResourceName="ErrorBridgeAccountCategoryLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string Category {
            get {
                return this._Category;
            }
            set {
                if ((this._Category != value)) {
                    this._Category = value;
                    this.OnPropertyChanged("Category");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'Description' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [Attributes.StringLengthValidatorAttribute(0, 255, MessageTemplateResourceName="ErrorBridgeAccountDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Attributes.IgnoreNullsAttribute()]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                if ((this._Description != value)) {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'BridgeAccountSetId' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> BridgeAccountSetId {
            get {
                return this._BridgeAccountSetId;
            }
            set {
                if ((this._BridgeAccountSetId != value)) {
                    this.ChangeTracker.RecordOriginalValue("BridgeAccountSetId", this._BridgeAccountSetId);
                    if ((this.IsDeserializing == false)) {
                        if ((this.BridgeAccountSet != null)) {
                            if ((this.BridgeAccountSet.Id != value)) {
                                this.BridgeAccountSet = null;
                            }
                        }
                    }
                    this._BridgeAccountSetId = value;
                    this.OnPropertyChanged("BridgeAccountSetId");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'ImportAccountId' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> ImportAccountId {
            get {
                return this._ImportAccountId;
            }
            set {
                if ((this._ImportAccountId != value)) {
                    this.ChangeTracker.RecordOriginalValue("ImportAccountId", this._ImportAccountId);
                    if ((this.IsDeserializing == false)) {
                        if ((this.ImportAccount != null)) {
                            if ((this.ImportAccount.Id != value)) {
                                this.ImportAccount = null;
                            }
                        }
                    }
                    this._ImportAccountId = value;
                    this.OnPropertyChanged("ImportAccountId");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'ExportAccountId' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.Guid> ExportAccountId {
            get {
                return this._ExportAccountId;
            }
            set {
                if ((this._ExportAccountId != value)) {
                    this.ChangeTracker.RecordOriginalValue("ExportAccountId", this._ExportAccountId);
                    if ((this.IsDeserializing == false)) {
                        if ((this.ExportAccount != null)) {
                            if ((this.ExportAccount.Id != value)) {
                                this.ExportAccount = null;
                            }
                        }
                    }
                    this._ExportAccountId = value;
                    this.OnPropertyChanged("ExportAccountId");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'IsBank' value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public bool IsBank {
            get {
                return this._IsBank;
            }
            set {
                if ((this._IsBank != value)) {
                    this._IsBank = value;
                    this.OnPropertyChanged("IsBank");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'ExportAccount' navigation property.
        /// (Represents a reference property)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public Account ExportAccount {
            get {
                return this._ExportAccount;
            }
            set {
                if (!object.ReferenceEquals(this._ExportAccount, value)) {
                    Account oldRelatedEnd = this._ExportAccount;
                    this._ExportAccount = value;
                    this.FixupExportAccount(oldRelatedEnd);
                    this.OnNavigationPropertyChanged("ExportAccount");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'ImportAccount' navigation property.
        /// (Represents a reference property)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public Account ImportAccount {
            get {
                return this._ImportAccount;
            }
            set {
                if (!object.ReferenceEquals(this._ImportAccount, value)) {
                    Account oldRelatedEnd = this._ImportAccount;
                    this._ImportAccount = value;
                    this.FixupImportAccount(oldRelatedEnd);
                    this.OnNavigationPropertyChanged("ImportAccount");
                }
            }
        }
        
        /// <summary>
        /// Gets/sets the 'BridgeAccountSet' navigation property.
        /// (Represents a reference property)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public BridgeAccountSet BridgeAccountSet {
            get {
                return this._BridgeAccountSet;
            }
            set {
                if (!object.ReferenceEquals(this._BridgeAccountSet, value)) {
                    BridgeAccountSet oldRelatedEnd = this._BridgeAccountSet;
                    this._BridgeAccountSet = value;
                    this.FixupBridgeAccountSet(oldRelatedEnd);
                    this.OnNavigationPropertyChanged("BridgeAccountSet");
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName) {
            if ((this.ChangeTracker.State != ObjectState.Added)) {
                if ((this.ChangeTracker.State != ObjectState.Deleted)) {
                    this.ChangeTracker.State = ObjectState.Modified;
                }
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// Gets/sets the ObjectChangeTracker for the entity.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false)]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += this.HandleChangeTrackerObjectStateChanging;
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= this.HandleChangeTrackerObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += this.HandleChangeTrackerObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Handles object state changing events in the ObjectChangeTracker.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleChangeTrackerObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing {
            get {
                return this._deserializing;
            }
            private set {
                this._deserializing = value;
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [OnDeserializing()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [OnDeserialized()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing {
            get {
                return this._serializing;
            }
            private set {
                this._serializing = value;
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [OnSerializing()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [OnSerialized()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }
        
        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.ExportAccount = null;
            this.ImportAccount = null;
            this.BridgeAccountSet = null;
        }
        
        /// <summary>
        /// Tracks the foreign-key property changes for ExportAccount on change of
        /// navigation property.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupExportAccount(Account oldRelatedEnd, bool skipOldReferenceFixup = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((this.ExportAccount != null)) {
                this.ExportAccountId = this.ExportAccount.Id;
            }
            else if ((skipOldReferenceFixup == false)) {
                this.ExportAccountId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("ExportAccount") && (this.ChangeTracker.OriginalValues["ExportAccount"] == this.ExportAccount))) {
                    this.ChangeTracker.OriginalValues.Remove("ExportAccount");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("ExportAccount", oldRelatedEnd);
                }
                if ((this.ExportAccount != null)) {
                    if ((this.ExportAccount.ChangeTracker.ChangeTrackingEnabled == false)) {
                        this.ExportAccount.StartTracking();
                    }
                }
            }
        }
        
        /// <summary>
        /// Tracks the foreign-key property changes for ImportAccount on change of
        /// navigation property.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupImportAccount(Account oldRelatedEnd, bool skipOldReferenceFixup = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((this.ImportAccount != null)) {
                this.ImportAccountId = this.ImportAccount.Id;
            }
            else if ((skipOldReferenceFixup == false)) {
                this.ImportAccountId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("ImportAccount") && (this.ChangeTracker.OriginalValues["ImportAccount"] == this.ImportAccount))) {
                    this.ChangeTracker.OriginalValues.Remove("ImportAccount");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("ImportAccount", oldRelatedEnd);
                }
                if ((this.ImportAccount != null)) {
                    if ((this.ImportAccount.ChangeTracker.ChangeTrackingEnabled == false)) {
                        this.ImportAccount.StartTracking();
                    }
                }
            }
        }
        
        /// <summary>
        /// Tracks the foreign-key property changes for BridgeAccountSet on change of
        /// navigation property.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupBridgeAccountSet(BridgeAccountSet oldRelatedEnd, bool skipOldReferenceFixup = false) {
            if (this.IsDeserializing) {
                return;
            }
            if ((oldRelatedEnd != null)) {
                if (oldRelatedEnd.BridgeAccounts.Contains(this)) {
                    oldRelatedEnd.BridgeAccounts.Remove(this);
                }
            }
            if ((this.BridgeAccountSet != null)) {
                if ((this.BridgeAccountSet.BridgeAccounts.Contains(this) == false)) {
                    this.BridgeAccountSet.BridgeAccounts.Add(this);
                }
                this.BridgeAccountSetId = this.BridgeAccountSet.Id;
            }
            else if ((skipOldReferenceFixup == false)) {
                this.BridgeAccountSetId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("BridgeAccountSet") && (this.ChangeTracker.OriginalValues["BridgeAccountSet"] == this.BridgeAccountSet))) {
                    this.ChangeTracker.OriginalValues.Remove("BridgeAccountSet");
                }
                else {
                    this.ChangeTracker.RecordOriginalValue("BridgeAccountSet", oldRelatedEnd);
                }
                if ((this.BridgeAccountSet != null)) {
                    if ((this.BridgeAccountSet.ChangeTracker.ChangeTrackingEnabled == false)) {
                        this.BridgeAccountSet.StartTracking();
                    }
                }
            }
        }
        
        /// <summary>
        /// Validates the POCO instance.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate() {
            return IPocoExtension.Validate<BridgeAccount>(this, null, IPocoExtension.GetAllRulesets<BridgeAccount>(this));
        }
        
        /// <summary>
        /// Gets the default search query for the type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery {
            get {
                return "$expand=BridgeAccountSet&$orderby=Category,Number&$filter=BridgeAccountSet/Id" +
                    " eq %BridgeAccountSetId";
            }
        }

        public WELMEVEX.Core.Poco.SysEnumPair DisplayCategory
        {
            get
            {
                if (__DisplayCategory == null)
                    __DisplayCategory = new WELMEVEX.Core.Poco.SysEnumPair();
                __DisplayCategory.DisplayValue = GetDisplayCategory;
                __DisplayCategory.WorkingValue = GetWorkingCategory;
                return __DisplayCategory;
            }
        }
        private string GetDisplayCategory
        {
            get
            {
                string strResult = Metrics.AccountCategory.Display(this.Category);
                if (this.Category == "AC_SETROWTYPE_BANK")
                {
                    if (this.IsBank)
                        strResult = string.Format("{0} ({1})", strResult, WELMEVEX.Galvitix.PocoContext.Properties.Resources.IsBankCategory);
                }
                return strResult;
            }
        }
        private string GetWorkingCategory
        {
            get
            {
                string strResult = this.Category;
                if (this.Category == "AC_SETROWTYPE_BANK")
                {
                    if (this.IsBank)
                        strResult = Prefix.Statement + strResult;
                    else
                        strResult = Prefix.Settlement + strResult;
                }
                return strResult;
            }
        }
    }
}
