using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;
using System.Data.EntityClient;
using System.Linq.Expressions;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using System.Runtime.CompilerServices;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(PriceRuleList))]
    [UpdateType(typeof(PriceRule))]
    [UpdateType(typeof(PriceRuleList))]
    [DataContract(IsReference=true)]
    public class CustomerDiscount : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged 
    {
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns = null;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public CustomerDiscount()
        {
            _id = Guid.NewGuid();
            MethodInfo initMethod = GetType().GetMethod(MetaConstants.ObjectInitializationMethodName, BindingFlags.Instance | BindingFlags.Public);
            if (initMethod != null)
            {
                object result = initMethod.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get { return _metadata; } set { _metadata = value; } }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        private Guid _id;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                        {
                            throw new InvalidOperationException(Properties.Resources.ErrorObjectIdChange);
                        }
                    }
                    _id = value;
                    OnPropertyChanged(MetaConstants.PropCustomerDiscountId);
                }
            }
        }

        private Int64 _timeStamp;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Int64 TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue(MetaConstants.PropCustomerDiscountTimeStamp, _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged(MetaConstants.PropCustomerDiscountTimeStamp);
                }
            }
        }

        private string _number;
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCustomerDiscountNumberLength__", MessageTemplateResourceType=typeof(Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCustomerDiscountNumberLength__", MessageTemplateResourceType=typeof(Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Number
        {
            get { return _number; }
            set
            {
                if (_number != value)
                {
                    _number = value;
                    OnPropertyChanged(MetaConstants.PropCustomerDiscountNumber);
                }
            }
        }

        private Guid _priceRuleListId;
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid PriceRuleListId
        {
            get { return _priceRuleListId; }
            set
            {
            	if (_priceRuleListId != value)
                {
                    ChangeTracker.RecordOriginalValue(MetaConstants.PropCustomerDiscountPriceRuleListId, _priceRuleListId);
                    if (!IsDeserializing)
                    {
                        if (PriceRuleList != null)
                        {
                            if (PriceRuleList.Id != value)
                            {
                                PriceRuleList = null;
                            }
                        }
                    }
                    _priceRuleListId = value;
                    OnPropertyChanged(MetaConstants.PropCustomerDiscountPriceRuleListId);
                }
            }
        }

        private string _type;
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 64, MessageTemplateResourceName = "ErrorCustomerDiscountTypeLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(MetaConstants.PropCustomerDiscountType);
                }
            }
        }

        private int _numberId;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int NumberId
        {
            get { return _numberId; }
            set
            {
                if (_numberId != value)
                {
                    _numberId = value;
                    OnPropertyChanged(MetaConstants.PropCustomerDiscountNumberId);
                }
            }
        }

        private PriceRuleList _priceRuleList;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PriceRuleList PriceRuleList
        {
            get { return _priceRuleList; }
            set
            {
                if (!ReferenceEquals(_priceRuleList, value))
                {
                    var previousValue = _priceRuleList;
                    _priceRuleList = value;
                    FixupPriceRuleList(previousValue);
                    OnNavigationPropertyChanged(MetaConstants.ObjectRefCustomerDiscountPriceRuleList);
                }
            }
        }



        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                //detach handler
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                //set value
                _changeTracker = value;
                //attach handler
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            PriceRuleList = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupPriceRuleList(PriceRuleList previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.CustomerDiscounts.Contains(this))
            {
                previousValue.CustomerDiscounts.Remove(this);
            }

            if (PriceRuleList != null)
            {
                if (!PriceRuleList.CustomerDiscounts.Contains(this))
                {
                    PriceRuleList.CustomerDiscounts.Add(this);
                }
                PriceRuleListId = PriceRuleList.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(MetaConstants.ObjectRefCustomerDiscountPriceRuleList)
                    && (ChangeTracker.OriginalValues[MetaConstants.ObjectRefCustomerDiscountPriceRuleList] == PriceRuleList))
                {
                    ChangeTracker.OriginalValues.Remove(MetaConstants.ObjectRefCustomerDiscountPriceRuleList);
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(MetaConstants.ObjectRefCustomerDiscountPriceRuleList, previousValue);
                }
                if (PriceRuleList != null && !PriceRuleList.ChangeTracker.ChangeTrackingEnabled)
                {
                    PriceRuleList.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<CustomerDiscount>(null, this.GetAllRulesets<CustomerDiscount>());
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return MetaConstants.PagingSearchId; }
        }

        public SysEnumPair DisplayType
        {
            get
            {
                return CustomerDiscountType.Items.FirstOrDefault(t1 => t1.WorkingValue == Type);
            }
        }
    }
}
