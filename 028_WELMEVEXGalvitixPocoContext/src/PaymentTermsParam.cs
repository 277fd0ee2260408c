using System;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(PaymentCalendarLine))]
    [DataContract(IsReference=true)]
    [HasSelfValidation]
    public class PaymentTermsParam: WELMEVEX.Core.Poco.IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PaymentTermsParam()
        {
            _Id = System.Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        public SysEnumPair DisplayType
        {
            get
            {
                return SysEnumBase<Metrics.PaymentTermType>.Items.FirstOrDefault(p => p.WorkingValue == Type);
            }
        }

        public SysEnumPair DisplayPeriodicFrequency
        {
            get
            {
                return SysEnumBase<Metrics.PaymentTermFrequency>.Items.FirstOrDefault(p => p.WorkingValue == PeriodicFrequency);
            }
        }

        #region Primitive Properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The Id property cannot be modified when the ChangeTracker is enabled and the object state is not Added.");
                    }

                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _Id;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _TimeStamp;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "99.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPaymentTermsParamDiscountOutOfRange", Tag = "")]
        [ExcludeFromCodeCoverage]
        public decimal Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                if (_Discount != value)
                {
                    _Discount = value;
                    OnPropertyChanged("Discount");
                }
            }
        }
        private decimal _Discount;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPaymentTermsParamTypeLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPaymentTermsParamTypeLength_")]
        [ExcludeFromCodeCoverage]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private string _Type;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? NumberOfDaysDiscount
        {
            get
            {
                return _NumberOfDaysDiscount;
            }
            set
            {
                if (_NumberOfDaysDiscount != value)
                {
                    _NumberOfDaysDiscount = value;
                    OnPropertyChanged("NumberOfDaysDiscount");
                }
            }
        }
        private short? _NumberOfDaysDiscount;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? NumberOfDaysDue
        {
            get
            {
                return _NumberOfDaysDue;
            }
            set
            {
                if (_NumberOfDaysDue != value)
                {
                    _NumberOfDaysDue = value;
                    OnPropertyChanged("NumberOfDaysDue");
                }
            }
        }
        private short? _NumberOfDaysDue;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? NextMonthDateDiscount
        {
            get
            {
                return _NextMonthDateDiscount;
            }
            set
            {
                if (_NextMonthDateDiscount != value)
                {
                    _NextMonthDateDiscount = value;
                    OnPropertyChanged("NextMonthDateDiscount");
                }
            }
        }
        private short? _NextMonthDateDiscount;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? NextMonthDateDue
        {
            get
            {
                return _NextMonthDateDue;
            }
            set
            {
                if (_NextMonthDateDue != value)
                {
                    _NextMonthDateDue = value;
                    OnPropertyChanged("NextMonthDateDue");
                }
            }
        }
        private short? _NextMonthDateDue;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [NotNullValidator(MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPaymentTermsParamPeriodicFrequencyLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorPaymentTermsParamPeriodicFrequencyLength_")]
        [ExcludeFromCodeCoverage]
        public string PeriodicFrequency
        {
            get
            {
                return _PeriodicFrequency;
            }
            set
            {
                if (_PeriodicFrequency != value)
                {
                    _PeriodicFrequency = value;
                    OnPropertyChanged("PeriodicFrequency");
                }
            }
        }
        private string _PeriodicFrequency;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? PeriodicNumberOfPayments
        {
            get
            {
                return _PeriodicNumberOfPayments;
            }
            set
            {
                if (_PeriodicNumberOfPayments != value)
                {
                    _PeriodicNumberOfPayments = value;
                    OnPropertyChanged("PeriodicNumberOfPayments");
                }
            }
        }
        private short? _PeriodicNumberOfPayments;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? DailyPaymentInterval
        {
            get
            {
                return _DailyPaymentInterval;
            }
            set
            {
                if (_DailyPaymentInterval != value)
                {
                    _DailyPaymentInterval = value;
                    OnPropertyChanged("DailyPaymentInterval");
                }
            }
        }
        private short? _DailyPaymentInterval;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? PeriodicFirstPaymentIn
        {
            get
            {
                return _PeriodicFirstPaymentIn;
            }
            set
            {
                if (_PeriodicFirstPaymentIn != value)
                {
                    _PeriodicFirstPaymentIn = value;
                    OnPropertyChanged("PeriodicFirstPaymentIn");
                }
            }
        }
        private short? _PeriodicFirstPaymentIn;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public short? EndOfMonthDateDiscount
        {
            get
            {
                return _EndOfMonthDateDiscount;
            }
            set
            {
                if (_EndOfMonthDateDiscount != value)
                {
                    _EndOfMonthDateDiscount = value;
                    OnPropertyChanged("EndOfMonthDateDiscount");
                }
            }
        }
        private short? _EndOfMonthDateDiscount;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public bool CalendarEvenPayments
        {
            get
            {
                return _CalendarEvenPayments;
            }
            set
            {
                if (_CalendarEvenPayments != value)
                {
                    _CalendarEvenPayments = value;
                    OnPropertyChanged("CalendarEvenPayments");
                }
            }
        }
        private bool _CalendarEvenPayments;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public bool CalendarDatesFromDelay
        {
            get
            {
                return _CalendarDatesFromDelay;
            }
            set
            {
                if (_CalendarDatesFromDelay != value)
                {
                    _CalendarDatesFromDelay = value;
                    OnPropertyChanged("CalendarDatesFromDelay");
                }
            }
        }
        private bool _CalendarDatesFromDelay;

        #endregion
        #region Navigation Properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ObjectCollectionValidator(typeof(PaymentCalendarLine), Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        public TrackableCollection<PaymentCalendarLine> PaymentCalendarLines
        {
            get
            {
                if (_PaymentCalendarLines == null)
                {
                    _PaymentCalendarLines = new TrackableCollection<PaymentCalendarLine>();
                    _PaymentCalendarLines.CollectionChanged += FixupPaymentCalendarLines;
                }
                return _PaymentCalendarLines;
            }
            set
            {
                if (!ReferenceEquals(_PaymentCalendarLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FK to the navigation when entity is being changed tracked. First disable change tracking and then either update the FK or the navigation.");
                    }
                    if (_PaymentCalendarLines != null)
                    {
                        _PaymentCalendarLines.CollectionChanged -= FixupPaymentCalendarLines;
                    }
                    _PaymentCalendarLines = value;
                    if (_PaymentCalendarLines != null)
                    {
                        _PaymentCalendarLines.CollectionChanged += FixupPaymentCalendarLines;
                    }
                    OnNavigationPropertyChanged("PaymentCalendarLines");
                }
            }
        }
        private TrackableCollection<PaymentCalendarLine> _PaymentCalendarLines;

        #endregion
        #region Change Tracking
    
        #region INotifyPropertyChanged Members
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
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
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                if(_changeTracker == null)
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
        private ObjectChangeTracker _changeTracker;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _Metadata; }
            set { _Metadata = value; }
        }
        private PocoMetadata _Metadata;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<String, Object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    _extendedColumns = new Dictionary<String, Object>();
                }
                return _extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue=false)]
        private Dictionary<String, Object> _extendedColumns;


        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion
        #region Association Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            PaymentCalendarLines.Clear();
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupPaymentCalendarLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (PaymentCalendarLine item in e.NewItems)
                {
                    item.PaymentTermsParam = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PaymentCalendarLines", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (PaymentCalendarLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.PaymentTermsParam, this))
                    {
                        item.PaymentTermsParam = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PaymentCalendarLines", item);
                    }
                }
            }
        }

        #endregion
        #region ObjectState Management

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Self Validation

        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            if (Type == "control")
            {
                if (NumberOfDaysDue == null || NumberOfDaysDue < 0 || NumberOfDaysDue > 999)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNumberOfDaysDueOutOfRange, this, x => x.NumberOfDaysDue);
                }

                if (NumberOfDaysDiscount == null || NumberOfDaysDiscount < 0 || NumberOfDaysDiscount > 999)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNumberOfDaysDiscountOutOfRange, this, x => x.NumberOfDaysDiscount);
                }

                if (NumberOfDaysDiscount > NumberOfDaysDue)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNumberOfDaysDiscountGreather, this, x => x.NumberOfDaysDiscount);
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNumberOfDaysDiscountGreather, this, x => x.NumberOfDaysDue);
                }

                if (NextMonthDateDue != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDue);
                }

                if (NextMonthDateDiscount != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDiscount);
                }

                if (EndOfMonthDateDiscount != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.EndOfMonthDateDiscount);
                }

                if (PeriodicFirstPaymentIn != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicFirstPaymentIn);
                }

                if (PeriodicNumberOfPayments != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicNumberOfPayments);
                }

                if (PeriodicFrequency != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicFrequency);
                }

                if (DailyPaymentInterval != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.DailyPaymentInterval);
                }

            }

            if (Type == "date")
            {
                if (NextMonthDateDue == null || NextMonthDateDue < 1 || NextMonthDateDue > 31)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNextMonthDateDueOutOfRange, this, x => x.NextMonthDateDue);
                }

                if (NextMonthDateDiscount == null || NextMonthDateDiscount < 1 || NextMonthDateDiscount > 31)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNextMonthDateDiscountOutOfRange, this, x => x.NextMonthDateDiscount);
                }

                if (NextMonthDateDiscount > NextMonthDateDue)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNextMonthDateDiscountGreather, this, x => x.NextMonthDateDiscount);
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamNextMonthDateDiscountGreather, this, x => x.NextMonthDateDue);
                }

                if (NumberOfDaysDue != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDue);
                }

                if (NumberOfDaysDiscount != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDiscount);
                }

                if (EndOfMonthDateDiscount != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.EndOfMonthDateDiscount);
                }

                if (PeriodicFirstPaymentIn != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicFirstPaymentIn);
                }

                if (PeriodicNumberOfPayments != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicNumberOfPayments);
                }

                if (PeriodicFrequency != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicFrequency);
                }

                if (DailyPaymentInterval != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.DailyPaymentInterval);
                }

            }

            if (Type == "month")
            {
                if (EndOfMonthDateDiscount == null || EndOfMonthDateDiscount < 1 || EndOfMonthDateDiscount > 31)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamEndOfMonthDateDiscountOutOfRange, this, x => x.EndOfMonthDateDiscount);
                }

                if (NumberOfDaysDue != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDue);
                }

                if (NumberOfDaysDiscount != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDiscount);
                }

                if (NextMonthDateDue != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDue);
                }

                if (NextMonthDateDiscount != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDiscount);
                }

                if (PeriodicFirstPaymentIn != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicFirstPaymentIn);
                }

                if (PeriodicNumberOfPayments != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicNumberOfPayments);
                }

                if (PeriodicFrequency != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.PeriodicFrequency);
                }

                if (DailyPaymentInterval != null)
                {
                    validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.DailyPaymentInterval);
                }

            }

            if (Type == "periodic")
            {
                if (PeriodicFrequency != "week")
                {
                    if (PeriodicFrequency == null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamPeriodicFrequencyMustBeNonNull, this, x => x.PeriodicFrequency);
                    }

                    if (PeriodicNumberOfPayments == null || PeriodicNumberOfPayments < 1 || PeriodicNumberOfPayments > 999)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamPeriodicNumberOfPaymentsOutOfRange, this, x => x.PeriodicNumberOfPayments);
                    }

                    if (PeriodicFirstPaymentIn == null || PeriodicFirstPaymentIn < 1 || PeriodicFirstPaymentIn > 9999)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamPeriodicFirstPaymentInOutOfRange, this, x => x.PeriodicFirstPaymentIn);
                    }

                    if (NumberOfDaysDue != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDue);
                    }

                    if (NumberOfDaysDiscount != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDiscount);
                    }

                    if (NextMonthDateDue != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDue);
                    }

                    if (NextMonthDateDiscount != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDiscount);
                    }

                    if (EndOfMonthDateDiscount != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.EndOfMonthDateDiscount);
                    }

                }

            }

            if (Type == "periodic")
            {
                if (PeriodicFrequency == "week")
                {
                    if (PeriodicNumberOfPayments == null || PeriodicNumberOfPayments < 1 || PeriodicNumberOfPayments > 999)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamPeriodicNumberOfPaymentsOutOfRange, this, x => x.PeriodicNumberOfPayments);
                    }

                    if (PeriodicFirstPaymentIn == null || PeriodicFirstPaymentIn < 1 || PeriodicFirstPaymentIn > 9999)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamPeriodicFirstPaymentInOutOfRange, this, x => x.PeriodicFirstPaymentIn);
                    }

                    if (DailyPaymentInterval == null || DailyPaymentInterval < 1 || DailyPaymentInterval > 999)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamDailyPaymentIntervalOutOfRange, this, x => x.DailyPaymentInterval);
                    }

                    if (NumberOfDaysDue != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDue);
                    }

                    if (NumberOfDaysDiscount != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NumberOfDaysDiscount);
                    }

                    if (NextMonthDateDue != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDue);
                    }

                    if (NextMonthDateDiscount != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.NextMonthDateDiscount);
                    }

                    if (EndOfMonthDateDiscount != null)
                    {
                        validationResults.AddNewResult(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorPaymentTermsParamMustBeNull, this, x => x.EndOfMonthDateDiscount);
                    }

                }

            }

        }

        #endregion
        #region Validation and Search

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, (System.Type[])null, IPocoExtension.GetAllRulesets(this));
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return ""; }
        }

        #endregion
    }
}
