using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Account))]
    [KnownType(typeof(ARAccountingSetupCounterPOS))]
    [KnownType(typeof(Workstation))]
    [KnownType(typeof(WELMEVEX.Core.Poco.EnumLookup))]
    [UpdateType(typeof(ARAccountingSetupCounterPOS))]
    [UpdateType(typeof(Workstation))]
    [UpdateType(typeof(WorkstationSaleNumber))]
    public class POSServiceSetup: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        private System.Guid _Id;


        private long _TimeStamp;


        private string _PercentDecimalPlace;


        private string _QuantityDecimalPlace;


        private int _InvoiceInterval;


        private Nullable<decimal> _CashManagement;


        private bool _GlobalDiscount;


        private Nullable<System.Guid> _CashOutPaidOutAccountId;


        private string _CashCustomerLanguage;


        private bool _IsActiveIntegratedPaymentSystems;


        private string _IPSProcessor;


        private string _IPSSoftware;


        private string _IPSSoftwareIP;


        private int _IPSSoftwarePortNumber;


        private Nullable<int> _IPSMerchantNumber;


        private bool _IsPrintCustomerIPSReceipt;


        private bool _IsPrintMerchantIPSReceiptIPS;


        private bool _IsActiveIPSTransactionDetailsPrint;


        private bool _IsAllowIPSBatchClosingOnPOSClosing;


        private string _IPSProcessorIP;


        private int _IPSProcessorPortNumber;


        private bool _IsIPSCustomAdvancedParameters;


        private bool _IsVariableCUPActive;


        private string _VariableCUPPrefixes;


        private Account _CashOutPaidOutAccount;


        private TrackableCollection<ARAccountingSetupCounterPOS> _ARAccountingSetupCounterPOSs;


        private TrackableCollection<Workstation> _Workstations;


        private WELMEVEX.Core.Poco.EnumLookup _EnumLookup;

        #region Constructor
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public POSServiceSetup()
        {
            _Id = Guid.NewGuid();

            var methodInfo = GetType().GetMethod("OnCreated", BindingFlags.Public | BindingFlags.Instance);
            if(methodInfo != null)
            {
                var result = methodInfo.Invoke(this, null);
            }
        }
#endregion

#region Properties
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        /// <summary>
        /// gets/sets the poco metadata
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata { get; set; }
    
        /// <summary>
        /// Gets extended columns
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return _ExtendedColumns ?? (_ExtendedColumns = new Dictionary<string, object>()); }
        }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _ExtendedColumns;
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if(_Id != value)
                {
                    // This is an identity property and cannot be modified
                    if(ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("CannotModifyIdentity");
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set
            {
                if(_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 64, MessageTemplateResourceName = "ErrorPOSServiceSetupPercentDecimalPlaceLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPOSServiceSetupPercentDecimalPlaceLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string PercentDecimalPlace
        {
            get { return _PercentDecimalPlace; }
            set
            {
                if(_PercentDecimalPlace != value)
                {
                    _PercentDecimalPlace = value;
                    OnPropertyChanged("PercentDecimalPlace");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 64, MessageTemplateResourceName = "ErrorPOSServiceSetupQuantityDecimalPlaceLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPOSServiceSetupQuantityDecimalPlaceLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string QuantityDecimalPlace
        {
            get { return _QuantityDecimalPlace; }
            set
            {
                if(_QuantityDecimalPlace != value)
                {
                    _QuantityDecimalPlace = value;
                    OnPropertyChanged("QuantityDecimalPlace");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int InvoiceInterval
        {
            get { return _InvoiceInterval; }
            set
            {
                if(_InvoiceInterval != value)
                {
                    _InvoiceInterval = value;
                    OnPropertyChanged("InvoiceInterval");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Nullable<decimal> CashManagement
        {
            get { return _CashManagement; }
            set
            {
                if(_CashManagement != value)
                {
                    _CashManagement = value;
                    OnPropertyChanged("CashManagement");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool GlobalDiscount
        {
            get { return _GlobalDiscount; }
            set
            {
                if(_GlobalDiscount != value)
                {
                    _GlobalDiscount = value;
                    OnPropertyChanged("GlobalDiscount");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Nullable<System.Guid> CashOutPaidOutAccountId
        {
            get { return _CashOutPaidOutAccountId; }
            set
            {
                if(_CashOutPaidOutAccountId != value)
                {
                    ChangeTracker.RecordOriginalValue("CashOutPaidOutAccountId", _CashOutPaidOutAccountId);
                    if(!IsDeserializing)
                    {
                        if(this.CashOutPaidOutAccount != null && this.CashOutPaidOutAccount.Id != value)
                        {
                            this.CashOutPaidOutAccount = null;
                        }
                    }
                    _CashOutPaidOutAccountId = value;
                    OnPropertyChanged("CashOutPaidOutAccountId");
                }
            }
        }
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNullsAttribute]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, 255, MessageTemplateResourceName = "ErrorPOSServiceSetupCashCustomerLanguageLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string CashCustomerLanguage
        {
            get { return _CashCustomerLanguage; }
            set
            {
                if(_CashCustomerLanguage != value)
                {
                    ChangeTracker.RecordOriginalValue("CashCustomerLanguage", _CashCustomerLanguage);
                    if(!IsDeserializing)
                    {
                        if(this.EnumLookup != null)
                        {
                            if(this.EnumLookup.EnumId != value)
                            {
                                this.EnumLookup = null;
                            }
                        }
                    }
                    _CashCustomerLanguage = value;
                    OnPropertyChanged("CashCustomerLanguage");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsActiveIntegratedPaymentSystems
        {
            get { return _IsActiveIntegratedPaymentSystems; }
            set
            {
                if(_IsActiveIntegratedPaymentSystems != value)
                {
                    _IsActiveIntegratedPaymentSystems = value;
                    OnPropertyChanged("IsActiveIntegratedPaymentSystems");
                }
            }
        }
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 64, MessageTemplateResourceName = "ErrorPOSServiceSetupIPSProcessorLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPOSServiceSetupIPSProcessorLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string IPSProcessor
        {
            get { return _IPSProcessor; }
            set
            {
                if(_IPSProcessor != value)
                {
                    _IPSProcessor = value;
                    OnPropertyChanged("IPSProcessor");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPOSServiceSetupIPSSoftwareLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName = "ErrorPOSServiceSetupIPSSoftwareLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string IPSSoftware
        {
            get { return _IPSSoftware; }
            set
            {
                if(_IPSSoftware != value)
                {
                    _IPSSoftware = value;
                    OnPropertyChanged("IPSSoftware");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPOSServiceSetupIPSSoftwareIPLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName = "ErrorPOSServiceSetupIPSSoftwareIPLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string IPSSoftwareIP
        {
            get { return _IPSSoftwareIP; }
            set
            {
                if(_IPSSoftwareIP != value)
                {
                    _IPSSoftwareIP = value;
                    OnPropertyChanged("IPSSoftwareIP");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int IPSSoftwarePortNumber
        {
            get { return _IPSSoftwarePortNumber; }
            set
            {
                if(_IPSSoftwarePortNumber != value)
                {
                    _IPSSoftwarePortNumber = value;
                    OnPropertyChanged("IPSSoftwarePortNumber");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Nullable<int> IPSMerchantNumber
        {
            get { return _IPSMerchantNumber; }
            set
            {
                if(_IPSMerchantNumber != value)
                {
                    _IPSMerchantNumber = value;
                    OnPropertyChanged("IPSMerchantNumber");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsPrintCustomerIPSReceipt
        {
            get { return _IsPrintCustomerIPSReceipt; }
            set
            {
                if(_IsPrintCustomerIPSReceipt != value)
                {
                    _IsPrintCustomerIPSReceipt = value;
                    OnPropertyChanged("IsPrintCustomerIPSReceipt");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsPrintMerchantIPSReceiptIPS
        {
            get { return _IsPrintMerchantIPSReceiptIPS; }
            set
            {
                if(_IsPrintMerchantIPSReceiptIPS != value)
                {
                    _IsPrintMerchantIPSReceiptIPS = value;
                    OnPropertyChanged("IsPrintMerchantIPSReceiptIPS");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsActiveIPSTransactionDetailsPrint
        {
            get { return _IsActiveIPSTransactionDetailsPrint; }
            set
            {
                if(_IsActiveIPSTransactionDetailsPrint != value)
                {
                    _IsActiveIPSTransactionDetailsPrint = value;
                    OnPropertyChanged("IsActiveIPSTransactionDetailsPrint");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsAllowIPSBatchClosingOnPOSClosing
        {
            get { return _IsAllowIPSBatchClosingOnPOSClosing; }
            set
            {
                if(_IsAllowIPSBatchClosingOnPOSClosing != value)
                {
                    _IsAllowIPSBatchClosingOnPOSClosing = value;
                    OnPropertyChanged("IsAllowIPSBatchClosingOnPOSClosing");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName = "ErrorPOSServiceSetupIPSProcessorIPLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPOSServiceSetupIPSProcessorIPLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string IPSProcessorIP
        {
            get { return _IPSProcessorIP; }
            set
            {
                if(_IPSProcessorIP != value)
                {
                    _IPSProcessorIP = value;
                    OnPropertyChanged("IPSProcessorIP");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int IPSProcessorPortNumber
        {
            get { return _IPSProcessorPortNumber; }
            set
            {
                if(_IPSProcessorPortNumber != value)
                {
                    _IPSProcessorPortNumber = value;
                    OnPropertyChanged("IPSProcessorPortNumber");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsIPSCustomAdvancedParameters
        {
            get { return _IsIPSCustomAdvancedParameters; }
            set
            {
                if(_IsIPSCustomAdvancedParameters != value)
                {
                    _IsIPSCustomAdvancedParameters = value;
                    OnPropertyChanged("IsIPSCustomAdvancedParameters");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public bool IsVariableCUPActive
        {
            get { return _IsVariableCUPActive; }
            set
            {
                if(_IsVariableCUPActive != value)
                {
                    _IsVariableCUPActive = value;
                    OnPropertyChanged("IsVariableCUPActive");
                }
            }
        }
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName = "ErrorPOSServiceSetupVariableCUPPrefixesLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName = "ErrorPOSServiceSetupVariableCUPPrefixesLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string VariableCUPPrefixes
        {
            get { return _VariableCUPPrefixes; }
            set
            {
                if(_VariableCUPPrefixes != value)
                {
                    _VariableCUPPrefixes = value;
                    OnPropertyChanged("VariableCUPPrefixes");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Account CashOutPaidOutAccount
        {
            get { return _CashOutPaidOutAccount; }
            set
            {
                if(!ReferenceEquals(_CashOutPaidOutAccount, value))
                {
                    var previousValue = _CashOutPaidOutAccount;
                    _CashOutPaidOutAccount = value;
                    CashOutPaidOutAccountSetter(previousValue);
                    OnNavigationPropertyChanged("CashOutPaidOutAccount");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(ARAccountingSetupCounterPOS), Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<ARAccountingSetupCounterPOS> ARAccountingSetupCounterPOSs
        {
            get
            {
                if(_ARAccountingSetupCounterPOSs == null)
                {
                    _ARAccountingSetupCounterPOSs = new TrackableCollection<ARAccountingSetupCounterPOS>();
                    _ARAccountingSetupCounterPOSs.CollectionChanged += FixupARAccountingSetupCounterPOSs;
                }
                return _ARAccountingSetupCounterPOSs;
            }
            set
            {
                if(!ReferenceEquals(_ARAccountingSetupCounterPOSs, value))
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set TrackableCollection property ARAccountingSetupCounterPOSs when ChangeTrackingEnabled. As an alternative, consider using the Clear() method and then add items to the collection.");
                    }

                    if(_ARAccountingSetupCounterPOSs != null)
                    {
                        _ARAccountingSetupCounterPOSs.CollectionChanged -= FixupARAccountingSetupCounterPOSs;
                    }
                    _ARAccountingSetupCounterPOSs = value;
                    if(_ARAccountingSetupCounterPOSs != null)
                    {
                        _ARAccountingSetupCounterPOSs.CollectionChanged += FixupARAccountingSetupCounterPOSs;
                    }
                    OnNavigationPropertyChanged("ARAccountingSetupCounterPOSs");
                }
            }
        }
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidatorAttribute(typeof(Workstation), Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public TrackableCollection<Workstation> Workstations
        {
            get
            {
                if(_Workstations == null)
                {
                    _Workstations = new TrackableCollection<Workstation>();
                    _Workstations.CollectionChanged += FixupWorkstations;
                }
                return _Workstations;
            }
            set
            {
                if(!ReferenceEquals(_Workstations, value))
                {
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set TrackableCollection property Workstations when ChangeTrackingEnabled. As an alternative, consider using the Clear() method and then add items to the collection.");
                    }

                    if(_Workstations != null)
                    {
                        _Workstations.CollectionChanged -= FixupWorkstations;
                    }
                    _Workstations = value;
                    if(_Workstations != null)
                    {
                        _Workstations.CollectionChanged += FixupWorkstations;
                    }
                    OnNavigationPropertyChanged("Workstations");
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public WELMEVEX.Core.Poco.EnumLookup EnumLookup
        {
            get { return _EnumLookup; }
            set
            {
                if(!ReferenceEquals(_EnumLookup, value))
                {
                    var previousValue = _EnumLookup;
                    _EnumLookup = value;
                    EnumLookupSetter(previousValue);
                    OnNavigationPropertyChanged("EnumLookup");
                }
            }
        }
#endregion

#region ChangeTracking

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// Raised when a navigation or collection property on this object has a new value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if(_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _ChangeTracker;

        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if(_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _ChangeTracker;
            }
            set
            {
                if(_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _ChangeTracker = value;
                if(_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs objectStateChangingEventArgs)
        {
            if(objectStateChangingEventArgs.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        private bool _isDeserializing;


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        private bool _isSerializing;


        [ExcludeFromCodeCoverage]
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            CashOutPaidOutAccount = null;
            ARAccountingSetupCounterPOSs.Clear();
            Workstations.Clear();
            EnumLookup = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void CashOutPaidOutAccountSetter(Account value, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }

            if(this.CashOutPaidOutAccount != null)
            {
                CashOutPaidOutAccountId = this.CashOutPaidOutAccount.Id;
            }
            else if(!skipKeys)
            {
                CashOutPaidOutAccountId = null;
            }

            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if(ChangeTracker.OriginalValues.ContainsKey("CashOutPaidOutAccount") && (ChangeTracker.OriginalValues["CashOutPaidOutAccount"] == this.CashOutPaidOutAccount))
                {
                    ChangeTracker.OriginalValues.Remove("CashOutPaidOutAccount");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CashOutPaidOutAccount", value);
                }
                if(this.CashOutPaidOutAccount != null && !this.CashOutPaidOutAccount.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.CashOutPaidOutAccount.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void EnumLookupSetter(WELMEVEX.Core.Poco.EnumLookup value, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }

            if(this.EnumLookup != null)
            {
                CashCustomerLanguage = this.EnumLookup.EnumId;
            }
            else if(!skipKeys)
            {
                CashCustomerLanguage = null;
            }

            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if(ChangeTracker.OriginalValues.ContainsKey("EnumLookup") && (ChangeTracker.OriginalValues["EnumLookup"] == this.EnumLookup))
                {
                    ChangeTracker.OriginalValues.Remove("EnumLookup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("EnumLookup", value);
                }
                if(this.EnumLookup != null && !this.EnumLookup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.EnumLookup.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupARAccountingSetupCounterPOSs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if(IsDeserializing)
            {
                return;
            }

            if(e.NewItems != null)
            {
                foreach(ARAccountingSetupCounterPOS item in e.NewItems)
                {
                    item.POSServiceSetup = this;
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        if(!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ARAccountingSetupCounterPOSs", item);
                    }
                }
            }

            if(e.OldItems != null)
            {
                foreach(ARAccountingSetupCounterPOS item in e.OldItems)
                {
                    if(ReferenceEquals(item.POSServiceSetup, this))
                    {
                        item.POSServiceSetup = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ARAccountingSetupCounterPOSs", item);
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupWorkstations(object sender, NotifyCollectionChangedEventArgs e)
        {
            if(IsDeserializing)
            {
                return;
            }

            if(e.NewItems != null)
            {
                foreach(Workstation item in e.NewItems)
                {
                    item.POSServiceSetup = this;
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        if(!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Workstations", item);
                    }
                }
            }

            if(e.OldItems != null)
            {
                foreach(Workstation item in e.OldItems)
                {
                    if(ReferenceEquals(item.POSServiceSetup, this))
                    {
                        item.POSServiceSetup = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Workstations", item);
                    }
                }
            }
        }
#endregion

#region Validation
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<POSServiceSetup>(null, this.GetAllRulesets());
        }

#endregion

#region ISearchable
        /// <summary>
        /// Gets the name of the view (or table) to be used for searching
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                 return "";
            }
        }
#endregion
        public SysEnumPair DisplayPercentDecimalPlace => DecimalPlaceType.Items.FirstOrDefault(
            item => item.WorkingValue == this.PercentDecimalPlace);

        public SysEnumPair DisplayQuantityDecimalPlace => DecimalPlaceType.Items.FirstOrDefault(
            item => item.WorkingValue == this.QuantityDecimalPlace);

        public SysEnumPair DisplayIPSProcessor => IPSProcessors.Items.FirstOrDefault(
            item => item.WorkingValue == this.IPSProcessor);

    }
}
