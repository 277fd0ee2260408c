using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using System.ComponentModel;

namespace WELMEVEX.Galvitix.PocoContext
{
    // Sale
    public partial class Sale : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction
    {
        #region Primitive Properties

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorSaleLoyaltyCardNumberLength_", MessageTemplateResourceType=typeof(Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string LoyaltyCardNumber
        {
            get
            {
                return _loyaltyCardNumber;
            }
            set
            {
                if(_loyaltyCardNumber != value)
                {
                    _loyaltyCardNumber = value;
                    OnPropertyChanged("LoyaltyCardNumber");
                }
            }
        }
        private string _loyaltyCardNumber;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool PrintSpecificationItem
        {
            get
            {
                return _printSpecificationItem;
            }
            set
            {
                if(_printSpecificationItem != value)
                {
                    _printSpecificationItem = value;
                    OnPropertyChanged("PrintSpecificationItem");
                }
            }
        }
        private bool _printSpecificationItem;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool CanDelete
        {
            get
            {
                return _canDelete;
            }
            set
            {
                if(_canDelete != value)
                {
                    _canDelete = value;
                    OnPropertyChanged("CanDelete");
                }
            }
        }
        private bool _canDelete;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorSaleLegacyTaxCodeLength_", MessageTemplateResourceType=typeof(Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string LegacyTaxCode
        {
            get
            {
                return _legacyTaxCode;
            }
            set
            {
                if(_legacyTaxCode != value)
                {
                    _legacyTaxCode = value;
                    OnPropertyChanged("LegacyTaxCode");
                }
            }
        }
        private string _legacyTaxCode;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? AccountingTransactionId
        {
            get
            {
                return _accountingTransactionId;
            }
            set
            {
                if(_accountingTransactionId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountingTransactionId", _accountingTransactionId);
                    if(!IsDeserializing)
                    {
                        if(AccountingTransaction != null && AccountingTransaction.Id != value)
                        {
                            AccountingTransaction = null;
                        }
                    }
                    _accountingTransactionId = value;
                    OnPropertyChanged("AccountingTransactionId");
                }
            }
        }
        private Guid? _accountingTransactionId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? PreviousVersionId
        {
            get
            {
                return _previousVersionId;
            }
            set
            {
                if(_previousVersionId != value)
                {
                    ChangeTracker.RecordOriginalValue("PreviousVersionId", _previousVersionId);
                    if(!IsDeserializing)
                    {
                        if(PreviousVersion != null && PreviousVersion.Id != value)
                        {
                            PreviousVersion = null;
                        }
                    }
                    _previousVersionId = value;
                    OnPropertyChanged("PreviousVersionId");
                }
            }
        }
        private Guid? _previousVersionId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? NextVersionId
        {
            get
            {
                return _nextVersionId;
            }
            set
            {
                if(_nextVersionId != value)
                {
                    ChangeTracker.RecordOriginalValue("NextVersionId", _nextVersionId);
                    if(!IsDeserializing)
                    {
                        if(NextVersion != null && NextVersion.Id != value)
                        {
                            NextVersion = null;
                        }
                    }
                    _nextVersionId = value;
                    OnPropertyChanged("NextVersionId");
                }
            }
        }
        private Guid? _nextVersionId;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal? InvoicedShippingAmount
        {
            get
            {
                return _invoicedShippingAmount;
            }
            set
            {
                if(_invoicedShippingAmount != value)
                {
                    _invoicedShippingAmount = value;
                    OnPropertyChanged("InvoicedShippingAmount");
                }
            }
        }
        private decimal? _invoicedShippingAmount;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorSaleTargetInvoiceNumbersLength_", MessageTemplateResourceType=typeof(Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string TargetInvoiceNumbers
        {
            get
            {
                return _targetInvoiceNumbers;
            }
            set
            {
                if(_targetInvoiceNumbers != value)
                {
                    _targetInvoiceNumbers = value;
                    OnPropertyChanged("TargetInvoiceNumbers");
                }
            }
        }
        private string _targetInvoiceNumbers;

        #endregion

        #region Navigation Properties

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Activity Activity
        {
            get
            {
                return _activity;
            }
            set
            {
                if(!ReferenceEquals(_activity, value))
                {
                    var previousValue = _activity;
                    _activity = value;
                    FixupActivity(previousValue);
                    OnNavigationPropertyChanged("Activity");
                }
            }
        }
        private Activity _activity;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ARAccountingSetup ARAccountingSetup
        {
            get
            {
                return _aRAccountingSetup;
            }
            set
            {
                if(!ReferenceEquals(_aRAccountingSetup, value))
                {
                    var previousValue = _aRAccountingSetup;
                    _aRAccountingSetup = value;
                    FixupARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("ARAccountingSetup");
                }
            }
        }
        private ARAccountingSetup _aRAccountingSetup;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Contact BillToAddress
        {
            get
            {
                return _billToAddress;
            }
            set
            {
                if(!ReferenceEquals(_billToAddress, value))
                {
                    var previousValue = _billToAddress;
                    _billToAddress = value;
                    FixupBillToAddress(previousValue, false);
                    OnNavigationPropertyChanged("BillToAddress");
                }
            }
        }
        private Contact _billToAddress;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Currency Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                if(!ReferenceEquals(_currency, value))
                {
                    var previousValue = _currency;
                    _currency = value;
                    FixupCurrency(previousValue);
                    OnNavigationPropertyChanged("Currency");
                }
            }
        }
        private Currency _currency;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public SalesRep SalesRep
        {
            get
            {
                return _salesRep;
            }
            set
            {
                if(!ReferenceEquals(_salesRep, value))
                {
                    var previousValue = _salesRep;
                    _salesRep = value;
                    FixupSalesRep(previousValue, false);
                    OnNavigationPropertyChanged("SalesRep");
                }
            }
        }
        private SalesRep _salesRep;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Territory Territory
        {
            get
            {
                return _territory;
            }
            set
            {
                if(!ReferenceEquals(_territory, value))
                {
                    var previousValue = _territory;
                    _territory = value;
                    FixupTerritory(previousValue);
                    OnNavigationPropertyChanged("Territory");
                }
            }
        }
        private Territory _territory;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Customer BillToCustomer
        {
            get
            {
                return _billToCustomer;
            }
            set
            {
                if(!ReferenceEquals(_billToCustomer, value))
                {
                    var previousValue = _billToCustomer;
                    _billToCustomer = value;
                    FixupBillToCustomer(previousValue, false);
                    OnNavigationPropertyChanged("BillToCustomer");
                }
            }
        }
        private Customer _billToCustomer;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Customer SoldToCustomer
        {
            get
            {
                return _soldToCustomer;
            }
            set
            {
                if(!ReferenceEquals(_soldToCustomer, value))
                {
                    var previousValue = _soldToCustomer;
                    _soldToCustomer = value;
                    FixupSoldToCustomer(previousValue, false);
                    OnNavigationPropertyChanged("SoldToCustomer");
                }
            }
        }
        private Customer _soldToCustomer;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(SaleTaxLine), Ruleset="Graph")]
        public TrackableCollection<SaleTaxLine> SaleTaxLines
        {
            get
            {
                if(_saleTaxLines == null)
                {
                    _saleTaxLines = new TrackableCollection<SaleTaxLine>();
                    _saleTaxLines.CollectionChanged += FixupSaleTaxLines;
                }
                return _saleTaxLines;
            }
            set
            {
                if(!ReferenceEquals(_saleTaxLines, value))
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set value of the collection when the ChangeTracker is enabled.");
    
                    if(_saleTaxLines != null)
                    {
                        _saleTaxLines.CollectionChanged -= FixupSaleTaxLines;
                    }
                    _saleTaxLines = value;
                    if(_saleTaxLines != null)
                    {
                        _saleTaxLines.CollectionChanged += FixupSaleTaxLines;
                    }
                    OnNavigationPropertyChanged("SaleTaxLines");
                }
            }
        }
        private TrackableCollection<SaleTaxLine> _saleTaxLines;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(SaleLine), Ruleset="Graph")]
        public TrackableCollection<SaleLine> SaleLines
        {
            get
            {
                if(_saleLines == null)
                {
                    _saleLines = new TrackableCollection<SaleLine>();
                    _saleLines.CollectionChanged += FixupSaleLines;
                }
                return _saleLines;
            }
            set
            {
                if(!ReferenceEquals(_saleLines, value))
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set value of the collection when the ChangeTracker is enabled.");
    
                    if(_saleLines != null)
                    {
                        _saleLines.CollectionChanged -= FixupSaleLines;
                    }
                    _saleLines = value;
                    if(_saleLines != null)
                    {
                        _saleLines.CollectionChanged += FixupSaleLines;
                    }
                    OnNavigationPropertyChanged("SaleLines");
                }
            }
        }
        private TrackableCollection<SaleLine> _saleLines;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(SaleReceipt), Ruleset="Graph")]
        public TrackableCollection<SaleReceipt> SaleReceipts
        {
            get
            {
                if(_saleReceipts == null)
                {
                    _saleReceipts = new TrackableCollection<SaleReceipt>();
                    _saleReceipts.CollectionChanged += FixupSaleReceipts;
                }
                return _saleReceipts;
            }
            set
            {
                if(!ReferenceEquals(_saleReceipts, value))
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set value of the collection when the ChangeTracker is enabled.");
    
                    if(_saleReceipts != null)
                    {
                        _saleReceipts.CollectionChanged -= FixupSaleReceipts;
                    }
                    _saleReceipts = value;
                    if(_saleReceipts != null)
                    {
                        _saleReceipts.CollectionChanged += FixupSaleReceipts;
                    }
                    OnNavigationPropertyChanged("SaleReceipts");
                }
            }
        }
        private TrackableCollection<SaleReceipt> _saleReceipts;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ObjectCollectionValidator(typeof(PaymentSchedule), Ruleset="Graph")]
        public TrackableCollection<PaymentSchedule> PaymentSchedules
        {
            get
            {
                if(_paymentSchedules == null)
                {
                    _paymentSchedules = new TrackableCollection<PaymentSchedule>();
                    _paymentSchedules.CollectionChanged += FixupPaymentSchedules;
                }
                return _paymentSchedules;
            }
            set
            {
                if(!ReferenceEquals(_paymentSchedules, value))
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set value of the collection when the ChangeTracker is enabled.");
    
                    if(_paymentSchedules != null)
                    {
                        _paymentSchedules.CollectionChanged -= FixupPaymentSchedules;
                    }
                    _paymentSchedules = value;
                    if(_paymentSchedules != null)
                    {
                        _paymentSchedules.CollectionChanged += FixupPaymentSchedules;
                    }
                    OnNavigationPropertyChanged("PaymentSchedules");
                }
            }
        }
        private TrackableCollection<PaymentSchedule> _paymentSchedules;
        #endregion
    }
}
