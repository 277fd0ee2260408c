namespace WELMEVEX.Galvitix.PocoContext {
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using A = S;

    [KnownType(typeof(DepositSlip))]
    [DataContract(IsReference=true)]
    public class DepositSlipBillDetail : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        /// <summary>
        /// The default constructor.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public DepositSlipBillDetail() {
            this._id = System.Guid.NewGuid();
            System.Reflection.MethodInfo extensionMethod = this.GetType().GetMethod(A.x(1579635), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if ((extensionMethod != null)) {
                _ = extensionMethod.Invoke(this, null);
            }
        }

        #region Primitive Properties
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State {
            get {
                return this.ChangeTracker.State;
            }
        }

        /// <summary>
        /// Metadata reserved for WELMEVEX
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata {
            get { 
                return this._metadata;
            }
            set {
                this._metadata = value;
            }
        }
        private PocoMetadata _metadata;

        /// <summary>
        /// Container for extended columns reserved by WELMEVEX
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns {
            get {
                if ((this.extendedColumns == null)) {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new InvalidOperationException(A.x(1580090));
                    }
                    this._id = value;
                    this.OnPropertyChanged(A.x(1579152));
                }
            }
        }
        private System.Guid _id;

        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Int64 TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                if ((this._timeStamp != value)) {
                    this.ChangeTracker.RecordOriginalValue(A.x(1579157), this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged(A.x(1579157));
                }
            }
        }
        private System.Int64 _timeStamp;

        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset="Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid DepositSlipId {
            get {
                return this._depositSlipId;
            }
            set {
                if ((this._depositSlipId != value)) {
                    this.ChangeTracker.RecordOriginalValue(A.x(1644668), this._depositSlipId);
                    if ((!this.IsDeserializing && (this.DepositSlip != null))) {
                        if ((this.DepositSlip.Id != value)) {
                            this.DepositSlip = null;
                        }
                    }
                    this._depositSlipId = value;
                    this.OnPropertyChanged(A.x(1644668));
                }
            }
        }
        private System.Guid _depositSlipId;

        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "2147483647", RangeBoundaryType.Ignore, MessageTemplateResourceName="PositiveRange0To999999999999Message", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public int Quantity {
            get {
                return this._quantity;
            }
            set {
                if ((this._quantity != value)) {
                    this._quantity = value;
                    this.OnPropertyChanged(A.x(1644718));
                }
            }
        }
        private int _quantity;

        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName="PositiveAmountRangeValidationMessage", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag="")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public decimal Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this._value = value;
                    this.OnPropertyChanged(A.x(1580457));
                }
            }
        }
        private decimal _value;
        #endregion
        #region Navigation Properties

        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public DepositSlip DepositSlip {
            get {
                return this._depositSlip;
            }
            set {
                if ((this._depositSlip != value)) {
                    var oldValue = this._depositSlip;
                    this._depositSlip = value;
                    this.FixupDepositSlip(oldValue);
                    this.OnNavigationPropertyChanged(A.x(1644695));
                }
            }
        }
        private DepositSlip _depositSlip;

        #endregion


        #region Change Tracking

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName) {
            if ((this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this.PropertyChanged += value;
            }
            remove {
                this.PropertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler PropertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += ManageChangeTrackerOnObjectStateChanging;
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= ManageChangeTrackerOnObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += ManageChangeTrackerOnObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void ManageChangeTrackerOnObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }


        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }
        private bool _isDeserializing;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing {
            get {
                return this._isSerializing;
            }
            private set {
                this._isSerializing = value;
            }
        }
        private bool _isSerializing;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties() {
            this.DepositSlip = null;
        }

        #endregion

        #region Association Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupDepositSlip(DepositSlip oldValue) {
            if (IsDeserializing){
                return;
            }
            if ((oldValue != null)){
                if (oldValue.DepositSlipBillDetails.Contains(this)){
                    _ = oldValue.DepositSlipBillDetails.Remove(this);
                }
            }
            if ((DepositSlip != null)){
                if (!DepositSlip.DepositSlipBillDetails.Contains(this)){
                    DepositSlip.DepositSlipBillDetails.Add(this);
                }
                DepositSlipId = DepositSlip.Id;
            }
            if ((ChangeTracker.ChangeTrackingEnabled)){
                if (ChangeTracker.OriginalValues.ContainsKey(A.x(1644695)) && (ChangeTracker.OriginalValues[A.x(1644695)] == DepositSlip)){
                    _ = ChangeTracker.OriginalValues.Remove(A.x(1644695));
                }
                else{
                    ChangeTracker.RecordOriginalValue(A.x(1644695), oldValue);
                }
                if ((DepositSlip != null) && !DepositSlip.ChangeTracker.ChangeTrackingEnabled){
                    ((IObjectWithChangeTracker)DepositSlip).StartTracking();
                }
            }
        }

        #endregion

        #region IVPObject Methods
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate() {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion
        #region ISearchable Interface Method
        /// <summary>
        /// Gets the default full text search query.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery {
            get {
                return A.x(1644735);
            }
        }
        #endregion
    }
}
