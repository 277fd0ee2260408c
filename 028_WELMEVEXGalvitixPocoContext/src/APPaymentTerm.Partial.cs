using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(PaymentTermsParam))]
    [DataContract(IsReference = true)]
    [UpdateType(typeof(PaymentTermsParam))]
    [MultiLanguage("Description")]
    [UpdateType(typeof(PaymentCalendarLine))]
    public class APPaymentTerm : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private PocoMetadata metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private Guid id;
        private long timeStamp;
        private string number;
        private string description0;
        private string description1;
        private string description2;
        private string description3;
        private string description4;
        private Guid paymentTermsParamId;
        private PaymentTermsParam paymentTermsParam;
        Translatable<APPaymentTerm> description;
        private ObjectChangeTracker changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public APPaymentTerm()
        {
            id = Guid.NewGuid();
            MethodInfo createdHook = GetType().GetMethod("OnInstanceCreated", BindingFlags.Instance | BindingFlags.Public);
            if (createdHook != null)
            {
                createdHook.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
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
                        throw new InvalidOperationException("The key of a tracked object can only be changed while the object is in the Added state.");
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

        [NotNullValidator(MessageTemplateResourceName = "ErrorAPPaymentTermNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorAPPaymentTermNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public string Number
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
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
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

        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [IgnoreNulls]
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

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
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

        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAPPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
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

        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid PaymentTermsParamId
        {
            get { return paymentTermsParamId; }
            set
            {
                if (paymentTermsParamId != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(PaymentTermsParamId), paymentTermsParamId);
                    if (!IsDeserializing)
                    {
                        if (this.PaymentTermsParam != null && this.PaymentTermsParam.Id != value)
                        {
                            this.PaymentTermsParam = null;
                        }
                    }
                    paymentTermsParamId = value;
                    OnPropertyChanged(nameof(PaymentTermsParamId));
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PaymentTermsParam PaymentTermsParam
        {
            get { return paymentTermsParam; }
            set
            {
                if (!ReferenceEquals(paymentTermsParam, value))
                {
                    PaymentTermsParam previousValue = paymentTermsParam;
                    paymentTermsParam = value;
                    FixupPaymentTermsParam(previousValue);
                    OnNavigationPropertyChanged(nameof(PaymentTermsParam));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (this.description == null)
                {
                    this.description = new Translatable<APPaymentTerm>(this, "Description",
                        x => x.Description_0,
                        x => x.Description_1,
                        x => x.Description_2,
                        x => x.Description_3,
                        x => x.Description_4);
                }
                return description;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler propertyChanged;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.PaymentTermsParam = null;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPaymentTermsParam(PaymentTermsParam previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.PaymentTermsParam != null)
            {
                PaymentTermsParamId = this.PaymentTermsParam.Id;
            }
            else
            {
                PaymentTermsParamId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(PaymentTermsParam))
                    && ChangeTracker.OriginalValues[nameof(PaymentTermsParam)] == (object)this.PaymentTermsParam)
                {
                    ChangeTracker.OriginalValues.Remove(nameof(PaymentTermsParam));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(PaymentTermsParam), previousValue);
                }

                if (this.PaymentTermsParam != null && !this.PaymentTermsParam.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.PaymentTermsParam.StartTracking();
                }
            }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>A ValidationResults instance containing the errors found, if any</returns>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }

        /// <summary>Gets the search query.</summary>
        /// <value>The search query.</value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return "$expand=PaymentTermsParam"; }
        }
    }
}
