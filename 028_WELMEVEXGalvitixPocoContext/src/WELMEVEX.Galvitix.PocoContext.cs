namespace WELMEVEX.Galvitix.PocoContext {

    /// <summary>
    /// There are no comments for AccountPeriodicBalance in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class AccountPeriodicBalance : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, System.ComponentModel.INotifyPropertyChanged {
        
        private WELMEVEX.Core.Poco.PocoMetadata _metadata;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        private System.Collections.Generic.Dictionary<string, object> _extendedColumns;
        
        private System.Guid _id;
        
        private long _timeStamp;
        
        private System.Guid _periodId;
        
        private System.Guid _accountId;
        
        private decimal _balance;
        
        private decimal _currencyBalance;
        
        private double _quantityBalance;
        
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
        
        private bool _isDeserializing = false;
        
        private bool _isSerializing = false;
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public AccountPeriodicBalance() {
            this._id = System.Guid.NewGuid();
            System.Reflection.MethodInfo ipMethodInfo = this.GetType().GetMethod(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1579635))), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if ((ipMethodInfo != null)) {
                object ip = ipMethodInfo.Invoke(this, null);
            }
        }
        
        /// <summary>
        /// There are no comments for State in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }
        
        /// <summary>
        /// There are no comments for Metadata in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata {
            get {
                return this._metadata;
            }
            set {
                this._metadata = value;
            }
        }
        
        /// <summary>
        /// There are no comments for ExtendedColumns in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns {
            get {
                if ((this._extendedColumns == null)) {
                    this._extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return this._extendedColumns;
            }
        }
        
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    if (this.ChangeTracker.ChangeTrackingEnabled) {
                        if ((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)) {
                            throw new System.InvalidOperationException(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1580090))));
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1579152))));
                }
            }
        }
        
        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                if ((this._timeStamp != value)) {
                    this.ChangeTracker.RecordOriginalValue(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1579157))), this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1579157))));
                }
            }
        }
        
        /// <summary>
        /// There are no comments for PeriodId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid PeriodId {
            get {
                return this._periodId;
            }
            set {
                if ((this._periodId != value)) {
                    this._periodId = value;
                    this.OnPropertyChanged(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1582714))));
                }
            }
        }
        
        /// <summary>
        /// There are no comments for AccountId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid AccountId {
            get {
                return this._accountId;
            }
            set {
                if ((this._accountId != value)) {
                    this._accountId = value;
                    this.OnPropertyChanged(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1582731))));
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Balance in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal Balance {
            get {
                return this._balance;
            }
            set {
                if ((this._balance != value)) {
                    this._balance = value;
                    this.OnPropertyChanged(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1582759))));
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CurrencyBalance in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal CurrencyBalance {
            get {
                return this._currencyBalance;
            }
            set {
                if ((this._currencyBalance != value)) {
                    this._currencyBalance = value;
                    this.OnPropertyChanged(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1582774))));
                }
            }
        }
        
        /// <summary>
        /// There are no comments for QuantityBalance in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public double QuantityBalance {
            get {
                return this._quantityBalance;
            }
            set {
                if ((this._quantityBalance != value)) {
                    this._quantityBalance = value;
                    this.OnPropertyChanged(WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1582805))));
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName) {
            if ((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)) {
                if ((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)) {
                    this.ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
                }
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }
        
        /// <summary>
        /// There are no comments for ChangeTracker in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker {
            get {
                if ((this._changeTracker == null)) {
                    this._changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e) {
            if ((e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// There are no comments for IsDeserializing in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }
        
        /// <summary>
        /// There are no comments for OnDeserializingMethod in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.OnDeserializing]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// There are no comments for OnDeserializedMethod in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.OnDeserialized]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// There are no comments for IsSerializing in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing {
            get {
                return this._isSerializing;
            }
            private set {
                this._isSerializing = value;
            }
        }
        
        /// <summary>
        /// There are no comments for OnSerializingMethod in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.OnSerializing]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsSerializing = true;
        }
        
        /// <summary>
        /// There are no comments for OnSerializedMethod in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.OnSerialized]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsSerializing = false;
        }
        
        /// <summary>
        /// There are no comments for ClearNavigationProperties in the schema.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
        }
        
        /// <summary>
        /// Validates this instance based on all rulesets.
        /// </summary>
        /// <returns> The validation results.</returns>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate() {
            return WELMEVEX.Core.Poco.IPocoExtension.Validate<AccountPeriodicBalance>(this, null, WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<AccountPeriodicBalance>(this));
        }
        
        /// <summary>
        /// Property used for complex search.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery {
            get {
                return WELMEVEX.Core.Common.Utils.WELMEVEXStrings.Get(((int)(1582864)));
            }
        }
    }
}
