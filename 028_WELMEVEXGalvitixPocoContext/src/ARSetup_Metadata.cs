namespace WELMEVEX.Galvitix.PocoContext
{
    #region NameSpaces



    using WELMEVEX.Galvitix.PocoContext.Metrics;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Galvitix.PocoContext.Properties;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    #endregion


    #region Metrics

    /// <summary>
    /// Properties of ARSetup
    /// </summary>
    #pragma warning disable 1591
    public partial class ARSetup
    {
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The key cannot be modified");
                    }

                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return _TimeStamp; }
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "99.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorInterestRateInvalid", MessageTemplateResourceType = typeof(Resources), Tag = "")]
        public decimal InterestRate
        {
            get { return _InterestRate; }
            set
            {
                if (_InterestRate != value)
                {
                    _InterestRate = value;


                    OnPropertyChanged("InterestRate");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? DefaultARAccountingSetupId
        {
            get { return _DefaultARAccountingSetupId; }
            set
            {
                if (_DefaultARAccountingSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("DefaultARAccountingSetupId", _DefaultARAccountingSetupId);
                    if (!IsDeserializing)
                    {
                        if (DefaultARAccountingSetup != null && DefaultARAccountingSetup.Id != value)
                        {
                            DefaultARAccountingSetup = null;
                        }
                    }
                    _DefaultARAccountingSetupId = value;
                    OnPropertyChanged("DefaultARAccountingSetupId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid DefaultSalesRepId
        {
            get { return _DefaultSalesRepId; }
            set
            {
                if (_DefaultSalesRepId != value)
                {
                    ChangeTracker.RecordOriginalValue("DefaultSalesRepId", _DefaultSalesRepId);
                    if (!IsDeserializing)
                    {
                        if (DefaultSalesRep != null && DefaultSalesRep.Id != value)
                        {
                            DefaultSalesRep = null;
                        }
                    }
                    _DefaultSalesRepId = value;
                    OnPropertyChanged("DefaultSalesRepId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid DefaultTerritoryId
        {
            get { return _DefaultTerritoryId; }
            set
            {
                if (_DefaultTerritoryId != value)
                {
                    ChangeTracker.RecordOriginalValue("DefaultTerritoryId", _DefaultTerritoryId);
                    if (!IsDeserializing)
                    {
                        if (DefaultTerritory != null && DefaultTerritory.Id != value)
                        {
                            DefaultTerritory = null;
                        }
                    }
                    _DefaultTerritoryId = value;
                    OnPropertyChanged("DefaultTerritoryId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsSalesRepActive
        {
            get { return _IsSalesRepActive; }
            set
            {
                if (_IsSalesRepActive != value)
                {
                    _IsSalesRepActive = value;
                    OnPropertyChanged("IsSalesRepActive");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsTerritoryActive
        {
            get { return _IsTerritoryActive; }
            set
            {
                if (_IsTerritoryActive != value)
                {
                    _IsTerritoryActive = value;
                    OnPropertyChanged("IsTerritoryActive");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool UseDefaultSalesRep
        {
            get { return _UseDefaultSalesRep; }
            set
            {
                if (_UseDefaultSalesRep != value)
                {
                    _UseDefaultSalesRep = value;
                    OnPropertyChanged("UseDefaultSalesRep");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool UseDefaultTerritory
        {
            get { return _UseDefaultTerritory; }
            set
            {
                if (_UseDefaultTerritory != value)
                {
                    _UseDefaultTerritory = value;
                    OnPropertyChanged("UseDefaultTerritory");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsTransferToGLActive
        {
            get { return _IsTransferToGLActive; }
            set
            {
                if (_IsTransferToGLActive != value)
                {
                    _IsTransferToGLActive = value;
                    OnPropertyChanged("IsTransferToGLActive");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public int NumberNextDailyReport
        {
            get { return _NumberNextDailyReport; }
            set
            {
                if (_NumberNextDailyReport != value)
                {
                    _NumberNextDailyReport = value;
                    OnPropertyChanged("NumberNextDailyReport");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsInterestChargeActive
        {
            get { return _IsInterestChargeActive; }
            set
            {
                if (_IsInterestChargeActive != value)
                {
                    _IsInterestChargeActive = value;
                    OnPropertyChanged("IsInterestChargeActive");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorARSetupAccountingTransfertTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorARSetupAccountingTransfertTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string AccountingTransfertType
        {
            get { return _AccountingTransfertType; }
            set
            {
                if (_AccountingTransfertType != value)
                {                    
                    _AccountingTransfertType = value;
                    OnPropertyChanged("AccountingTransfertType");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorARSetupDefaultDailyReportTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorARSetupDefaultDailyReportTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string DefaultDailyReportType
        {
            get { return _DefaultDailyReportType; }
            set
            {
                if (_DefaultDailyReportType != value)
                {                    
                    _DefaultDailyReportType = value;
                    OnPropertyChanged("DefaultDailyReportType");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool UsePaymentSchedules
        {
            get { return _UsePaymentSchedules; }
            set
            {
                if (_UsePaymentSchedules != value)
                {
                    _UsePaymentSchedules = value;
                    OnPropertyChanged("UsePaymentSchedules");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorARSetupReceiptPrintBehaviorLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorARSetupReceiptPrintBehaviorLength_", MessageTemplateResourceType = typeof(Resources))]
        public string ReceiptPrintBehavior
        {
            get { return _ReceiptPrintBehavior; }
            set
            {
                if (_ReceiptPrintBehavior != value)
                {                    
                    _ReceiptPrintBehavior = value;
                    OnPropertyChanged("ReceiptPrintBehavior");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid? DefaultReceiptFormatId
        {
            get { return _DefaultReceiptFormatId; }
            set
            {
                if (_DefaultReceiptFormatId != value)
                {
                    ChangeTracker.RecordOriginalValue("DefaultReceiptFormatId", _DefaultReceiptFormatId);
                    if (!IsDeserializing)
                    {
                        if (SaleInvoiceReceiptFormat != null && SaleInvoiceReceiptFormat.Id != value)
                        {
                            SaleInvoiceReceiptFormat = null;
                        }
                    }
                    _DefaultReceiptFormatId = value;
                    OnPropertyChanged("DefaultReceiptFormatId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ARAccountingSetup DefaultARAccountingSetup
        {
            get { return _DefaultARAccountingSetup; }
            set
            {
                if (!ReferenceEquals(_DefaultARAccountingSetup, value))
                {
                    var previousValue = _DefaultARAccountingSetup;
                    _DefaultARAccountingSetup = value;
                    FixupDefaultARAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("DefaultARAccountingSetup");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public SalesRep DefaultSalesRep
        {
            get { return _DefaultSalesRep; }
            set
            {
                if (!ReferenceEquals(_DefaultSalesRep, value))
                {
                    var previousValue = _DefaultSalesRep;
                    _DefaultSalesRep = value;
                    FixupDefaultSalesRep(previousValue);
                    OnNavigationPropertyChanged("DefaultSalesRep");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Territory DefaultTerritory
        {
            get { return _DefaultTerritory; }
            set
            {
                if (!ReferenceEquals(_DefaultTerritory, value))
                {
                    var previousValue = _DefaultTerritory;
                    _DefaultTerritory = value;
                    FixupDefaultTerritory(previousValue);
                    OnNavigationPropertyChanged("DefaultTerritory");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public SaleInvoiceReceiptFormat SaleInvoiceReceiptFormat
        {
            get { return _SaleInvoiceReceiptFormat; }
            set
            {
                if (!ReferenceEquals(_SaleInvoiceReceiptFormat, value))
                {
                    var previousValue = _SaleInvoiceReceiptFormat;
                    _SaleInvoiceReceiptFormat = value;
                    FixupSaleInvoiceReceiptFormat(previousValue);
                    OnNavigationPropertyChanged("SaleInvoiceReceiptFormat");
                }
            }
        }
    }
    #pragma warning restore 1591
    #endregion

    #region SearchQuery
    /// <summary>
    /// Partial class to support search queries
    /// </summary>
    public partial class ARSetup : ISearchable
    {
        /// <summary>
        /// The search query.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return "it.Id.ToString().Contains(@0) or it.TimeStamp.ToString().Contains(@0) or it.IsActive.ToString().Contains(@0) or it.InterestRate.ToString().Contains(@0) or it.DefaultARAccountingSetupId.ToString().Contains(@0) or it.DefaultSalesRepId.ToString().Contains(@0) or it.DefaultTerritoryId.ToString().Contains(@0) or it.IsSalesRepActive.ToString().Contains(@0) or it.IsTerritoryActive.ToString().Contains(@0) or it.UseDefaultSalesRep.ToString().Contains(@0) or it.UseDefaultTerritory.ToString().Contains(@0) or it.IsTransferToGLActive.ToString().Contains(@0) or it.NumberNextDailyReport.ToString().Contains(@0) or it.IsInterestChargeActive.ToString().Contains(@0) or it.AccountingTransfertType.Contains(@0) or it.DefaultDailyReportType.Contains(@0) or it.UsePaymentSchedules.ToString().Contains(@0) or it.ReceiptPrintBehavior.Contains(@0) or it.DefaultReceiptFormatId.ToString().Contains(@0)"; }
        }
    }
    
    #endregion
    
    #region Display and Sort Properties

    /// <summary>
    /// Partial class to support disaplay properties of AccountingTransfertType
    /// </summary>
    public partial class ARSetup
    {
    /// <summary>
    /// Display and Sort properties for AccountingTransfertType
    /// </summary>
        public SysEnumPair DisplayAccountingTransfertType
        {
            get { return SysEnumBase<AccountingTransfertType>.Items.FirstOrDefault(c => c.WorkingValue == AccountingTransfertType); ; }
        }
    }

    /// <summary>
    /// Partial class to support disaplay properties of DefaultDailyReportType
    /// </summary>
    public partial class ARSetup
    {
    /// <summary>
    /// Display and Sort properties for DefaultDailyReportType
    /// </summary>
        public SysEnumPair DisplayDefaultDailyReportType
        {
            get { return SysEnumBase<DailyReportType>.Items.FirstOrDefault(c => c.WorkingValue == DefaultDailyReportType); ; }
        }
    }
    #endregion


}
