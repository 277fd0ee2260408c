using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(PaymentTermsParam)), DataContract(IsReference = true)]
    public class PaymentCalendarLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PaymentCalendarLine()
        {
            _id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        #region Primitive Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The ID cannot be changed during tracking");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Int64 TimeStamp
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
        private Int64 _timeStamp;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Int32 Delay
        {
            get { return _delay; }
            set
            {
                if (_delay != value)
                {
                    _delay = value;
                    OnPropertyChanged("Delay");
                }
            }
        }
        private Int32 _delay;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DateTime Date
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
        private DateTime _date;
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0.00000", RangeBoundaryType.Inclusive, "100.00000", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = @"ErrorPaymentCalendarLineOutOfRange", Tag = @"")]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Double Percent
        {
            get { return _percent; }
            set
            {
                if (_percent != value)
                {
                    _percent = value;
                    OnPropertyChanged("Percent");
                }
            }
        }
        private Double _percent;
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid PaymentTermsParamId
        {
            get { return _paymentTermsParamId; }
            set
            {
                if (_paymentTermsParamId != value)
                {
                    ChangeTracker.RecordOriginalValue("PaymentTermsParamId", _paymentTermsParamId);
                    if (!IsDeserializing)
                    {
                        if (PaymentTermsParam != null)
                        {
                            if (PaymentTermsParam.Id != value)
                            {
                                PaymentTermsParam = null;
                            }
                        }
                    }
                    _paymentTermsParamId = value;
                    OnPropertyChanged("PaymentTermsParamId");
                }
            }
        }
        private Guid _paymentTermsParamId;

        #endregion

        #region Metadata
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        private PocoMetadata _metadata;
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        private Dictionary<string, object> extendedColumns;

        #endregion

        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PaymentTermsParam PaymentTermsParam
        {
            get { return _paymentTermsParam; }
            set
            {
                if (!ReferenceEquals(_paymentTermsParam, value))
                {
                    var previousValue = _paymentTermsParam;
                    _paymentTermsParam = value;
                    FixupPaymentTermsParam(previousValue);
                    OnNavigationPropertyChanged("PaymentTermsParam");
                }
            }
        }
        private PaymentTermsParam _paymentTermsParam;

        #endregion

        #region ChangeTracking

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        // This hold the event handlers of the PropertyChange.
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            PaymentTermsParam = null;
        }

        #region Association Fixup

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupPaymentTermsParam(PaymentTermsParam previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.PaymentCalendarLines.Contains(this))
            {
                previousValue.PaymentCalendarLines.Remove(this);
            }

            if (PaymentTermsParam != null)
            {
                if (!PaymentTermsParam.PaymentCalendarLines.Contains(this))
                {
                    PaymentTermsParam.PaymentCalendarLines.Add(this);
                }
                PaymentTermsParamId = PaymentTermsParam.Id;
            }


            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PaymentTermsParam")
                    && (ChangeTracker.OriginalValues["PaymentTermsParam"] == PaymentTermsParam))
                {
                    ChangeTracker.OriginalValues.Remove("PaymentTermsParam");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PaymentTermsParam", previousValue);
                }
                if (PaymentTermsParam != null && !PaymentTermsParam.ChangeTracker.ChangeTrackingEnabled)
                {
                    PaymentTermsParam.StartTracking();
                }
            }
        }

        #endregion

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<PaymentCalendarLine>(null, this.GetAllRulesets<PaymentCalendarLine>());
        }

        [ExcludeFromCodeCoverage()]
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return "PaymentCalendarLine"; }
        }
    }
}
