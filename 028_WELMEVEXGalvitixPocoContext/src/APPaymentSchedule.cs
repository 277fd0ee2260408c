namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Common.Utils;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Validation.Validators;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System;
    using System.ComponentModel;
    
    [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.APEntry))]
    [DataContract(IsReference = true)]
    [HasSelfValidation()]
    public class APPaymentSchedule : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, System.ComponentModel.INotifyPropertyChanged, IPaymentSchedule
    {
        PocoMetadata metadata;
        [DataMember(EmitDefaultValue = false)]
        Dictionary<string, object> extendedColumns;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public APPaymentSchedule()
        {
            this.id = Guid.NewGuid();
            var initializeMethod = this.GetType().GetMethod("InitializePoco", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get
            {
                return this.metadata;
            }
            set
            {
                this.metadata = value;
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        Guid id;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
                        {
                            throw new System.InvalidOperationException(string.Format("ErrorKeyPropertyChange"));
                        }
                    }
                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        long timeStamp;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                if (this.timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        System.DateTime dueDate;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime DueDate
        {
            get
            {
                return this.dueDate;
            }
            set
            {
                if (this.dueDate != value)
                {
                    this.dueDate = value;
                    this.OnPropertyChanged("DueDate");
                }
            }
        }
        
        System.DateTime discountDate;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime DiscountDate
        {
            get
            {
                return this.discountDate;
            }
            set
            {
                if (this.discountDate != value)
                {
                    this.discountDate = value;
                    this.OnPropertyChanged("DiscountDate");
                }
            }
        }
        
        decimal amount;
        
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAPPaymentScheduleAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                if (this.amount != value)
                {
                    this.amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }
        
        decimal discountAmount;
        
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAPPaymentScheduleDiscountAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal DiscountAmount
        {
            get
            {
                return this.discountAmount;
            }
            set
            {
                if (this.discountAmount != value)
                {
                    this.discountAmount = value;
                    this.OnPropertyChanged("DiscountAmount");
                }
            }
        }
        
        decimal paidAmount;
        
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAPPaymentSchedulePaidAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public decimal PaidAmount
        {
            get
            {
                return this.paidAmount;
            }
            set
            {
                if (this.paidAmount != value)
                {
                    this.paidAmount = value;
                    this.OnPropertyChanged("PaidAmount");
                }
            }
        }
        
        System.Nullable<decimal> discountedAmount;
        
        [IgnoreNulls()]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorAPPaymentScheduleDiscountedAmountOutOfRange", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<decimal> DiscountedAmount
        {
            get
            {
                return this.discountedAmount;
            }
            set
            {
                if (this.discountedAmount != value)
                {
                    this.discountedAmount = value;
                    this.OnPropertyChanged("DiscountedAmount");
                }
            }
        }
        
        Guid apEntryId;
        
        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid APEntryId
        {
            get
            {
                return this.apEntryId;
            }
            set
            {
                if (this.apEntryId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("APEntryId", this.apEntryId);
                    if (!this.IsDeserializing)
                    {
                        if (this.APEntry != null)
                        {
                            if (this.APEntry.Id != value)
                            {
                                this.APEntry = null;
                            }
                        }
                    }
                    this.apEntryId = value;
                    this.OnPropertyChanged("APEntryId");
                }
            }
        }
        APEntry apEntry;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public WELMEVEX.Galvitix.PocoContext.APEntry APEntry
        {
            get
            {
                return this.apEntry;
            }
            set
            {
                if ((object)this.apEntry != (object)value)
                {
                    var oldValue = this.apEntry;
                    this.apEntry = value;
                    this.FixupAPEntry(oldValue);
                    this.OnNavigationPropertyChanged("APEntry");
                }
            }
        }
        
        /// <summary>
        /// Marks the object as modified unless it is added or deleted, then raises PropertyChanged.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged for a navigation property.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }
        
        private event System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        ObjectChangeTracker changeTracker;
        
        /// <summary>
        /// Change Tracker
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.changeTracker == null)
                {
                    this.changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
                    this.changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this.changeTracker;
            }
            set
            {
                if ((this.changeTracker != null))
                {
                    this.changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this.changeTracker = value;
                if ((this.changeTracker != null))
                {
                    this.changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Clears the navigation properties when the object is being deleted.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
        
        bool isDeserializing;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        bool isSerializing;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get
            {
                return this.isSerializing;
            }
            private set
            {
                this.isSerializing = value;
            }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        
        /// <summary>
        /// Clear any navigation properties
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.APEntry = null;
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        void FixupAPEntry(APEntry oldRelatedEnd)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((oldRelatedEnd != null))
            {
                if (oldRelatedEnd.APPaymentSchedules.Contains(this))
                {
                    oldRelatedEnd.APPaymentSchedules.Remove(this);
                }
            }
            if ((this.APEntry != null))
            {
                if (!this.APEntry.APPaymentSchedules.Contains(this))
                {
                    this.APEntry.APPaymentSchedules.Add(this);
                }
                this.APEntryId = this.APEntry.Id;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("APEntry")
                    && (this.ChangeTracker.OriginalValues["APEntry"] == this.APEntry))
                {
                    this.ChangeTracker.OriginalValues.Remove("APEntry");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("APEntry", oldRelatedEnd);
                }
                if ((this.APEntry != null))
                {
                    if (!this.APEntry.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.APEntry.StartTracking();
                    }
                }
            }
        }
        
        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>Validation results.</returns>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<APPaymentSchedule>(this, (Type[])null, IPocoExtension.GetAllRulesets<APPaymentSchedule>(this));
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery { get { return "SELECT NULL AS \"TimeStamp\", NULL AS \"PaymentId\", NULL AS \"Discount\", NULL AS \"Amount\", NULL AS \"DiscountedAmount\", NULL AS \"DiscountPaidAmount\", NULL AS \"PaidAmount\", NULL AS \"GroupCompanyCode\", NULL AS \"Description1\", NULL AS \"Description2\", NULL AS \"CurrencyId\", NULL AS \"APEntryId\" FROM \"RM031100\" \"T\" WHERE (1 = 0)"; }
        }
        
        public Guid OwnerId
        {
            get
            {
                return this.Id;
            }
            set
            {
                this.Id = value;
            }
        }
        
    }
}
