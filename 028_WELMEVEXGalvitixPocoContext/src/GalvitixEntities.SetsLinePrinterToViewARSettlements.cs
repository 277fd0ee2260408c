using System.Data.Objects;
using System.Data.EntityClient;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// There are no comments for <xref href="WELMEVEX.Acomba.PocoContext.AcombaEntities" data-throw-if-not-resolved="false"/>
    /// in the schema.
    /// </summary>
    public partial class GalvitixEntities : WELMEVEX.Core.Poco.IObjectContext, IQueryCache
    {
        /// <summary>
        /// There are no comments for LinePrinterConfigs in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.LinePrinterConfig> LinePrinterConfigs
        {
            get
            {
                if ((_LinePrinterConfigs == null))
                {
                    _LinePrinterConfigs = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.LinePrinterConfig>("LinePrinterConfigs");
                }
                return _LinePrinterConfigs;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.LinePrinterConfig> _LinePrinterConfigs;

        /// <summary>
        /// There are no comments for FeeAccounts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.FeeAccount> FeeAccounts
        {
            get
            {
                if ((_FeeAccounts == null))
                {
                    _FeeAccounts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.FeeAccount>("FeeAccounts");
                }
                return _FeeAccounts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.FeeAccount> _FeeAccounts;

        /// <summary>
        /// There are no comments for FeeItems in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.FeeItem> FeeItems
        {
            get
            {
                if ((_FeeItems == null))
                {
                    _FeeItems = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.FeeItem>("FeeItems");
                }
                return _FeeItems;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.FeeItem> _FeeItems;

        /// <summary>
        /// There are no comments for TransaxionLogs in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.TransaxionLog> TransaxionLogs
        {
            get
            {
                if ((_TransaxionLogs == null))
                {
                    _TransaxionLogs = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.TransaxionLog>("TransaxionLogs");
                }
                return _TransaxionLogs;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.TransaxionLog> _TransaxionLogs;

        /// <summary>
        /// There are no comments for TransaxionLogParameters in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.TransaxionLogParameter> TransaxionLogParameters
        {
            get
            {
                if ((_TransaxionLogParameters == null))
                {
                    _TransaxionLogParameters = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.TransaxionLogParameter>("TransaxionLogParameters");
                }
                return _TransaxionLogParameters;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.TransaxionLogParameter> _TransaxionLogParameters;

        /// <summary>
        /// There are no comments for SystemPatches in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.SystemPatch> SystemPatches
        {
            get
            {
                if ((_SystemPatches == null))
                {
                    _SystemPatches = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.SystemPatch>("SystemPatches");
                }
                return _SystemPatches;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.SystemPatch> _SystemPatches;

        /// <summary>
        /// There are no comments for StocktakingSerialNumbers in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.StocktakingSerialNumber> StocktakingSerialNumbers
        {
            get
            {
                if ((_StocktakingSerialNumbers == null))
                {
                    _StocktakingSerialNumbers = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.StocktakingSerialNumber>("StocktakingSerialNumbers");
                }
                return _StocktakingSerialNumbers;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.StocktakingSerialNumber> _StocktakingSerialNumbers;

        /// <summary>
        /// There are no comments for SaleLineSerialNumbers in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber> SaleLineSerialNumbers
        {
            get
            {
                if ((_SaleLineSerialNumbers == null))
                {
                    _SaleLineSerialNumbers = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber>("SaleLineSerialNumbers");
                }
                return _SaleLineSerialNumbers;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.SaleLineSerialNumber> _SaleLineSerialNumbers;

        /// <summary>
        /// There are no comments for DaXConnectionConfigs in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXConnectionConfig> DaXConnectionConfigs
        {
            get
            {
                if ((_DaXConnectionConfigs == null))
                {
                    _DaXConnectionConfigs = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DaXConnectionConfig>("DaXConnectionConfigs");
                }
                return _DaXConnectionConfigs;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXConnectionConfig> _DaXConnectionConfigs;

        /// <summary>
        /// There are no comments for DaXJobLogs in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJobLog> DaXJobLogs
        {
            get
            {
                if ((_DaXJobLogs == null))
                {
                    _DaXJobLogs = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJobLog>("DaXJobLogs");
                }
                return _DaXJobLogs;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJobLog> _DaXJobLogs;

        /// <summary>
        /// There are no comments for DaXJobLogElements in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJobLogElement> DaXJobLogElements
        {
            get
            {
                if ((_DaXJobLogElements == null))
                {
                    _DaXJobLogElements = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJobLogElement>("DaXJobLogElements");
                }
                return _DaXJobLogElements;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJobLogElement> _DaXJobLogElements;

        /// <summary>
        /// There are no comments for DaXJSONs in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJSON> DaXJSONs
        {
            get
            {
                if ((_DaXJSONs == null))
                {
                    _DaXJSONs = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJSON>("DaXJSONs");
                }
                return _DaXJSONs;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXJSON> _DaXJSONs;

        /// <summary>
        /// There are no comments for DaXReceivedFiles in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXReceivedFile> DaXReceivedFiles
        {
            get
            {
                if ((_DaXReceivedFiles == null))
                {
                    _DaXReceivedFiles = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DaXReceivedFile>("DaXReceivedFiles");
                }
                return _DaXReceivedFiles;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXReceivedFile> _DaXReceivedFiles;

        /// <summary>
        /// There are no comments for DaXStorePartners in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXStorePartner> DaXStorePartners
        {
            get
            {
                if ((_DaXStorePartners == null))
                {
                    _DaXStorePartners = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DaXStorePartner>("DaXStorePartners");
                }
                return _DaXStorePartners;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DaXStorePartner> _DaXStorePartners;

        /// <summary>
        /// There are no comments for CompanySettings in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.CompanySetting> CompanySettings
        {
            get
            {
                if ((_CompanySettings == null))
                {
                    _CompanySettings = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.CompanySetting>("CompanySettings");
                }
                return _CompanySettings;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.CompanySetting> _CompanySettings;

        /// <summary>
        /// There are no comments for SPXSetups in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSetup> SPXSetups
        {
            get
            {
                if ((_SPXSetups == null))
                {
                    _SPXSetups = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSetup>("SPXSetups");
                }
                return _SPXSetups;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSetup> _SPXSetups;

        /// <summary>
        /// There are no comments for SPXSynchroDetails in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSynchroDetail> SPXSynchroDetails
        {
            get
            {
                if ((_SPXSynchroDetails == null))
                {
                    _SPXSynchroDetails = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSynchroDetail>("SPXSynchroDetails");
                }
                return _SPXSynchroDetails;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSynchroDetail> _SPXSynchroDetails;

        /// <summary>
        /// There are no comments for SPXSynchroItems in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSynchroItem> SPXSynchroItems
        {
            get
            {
                if ((_SPXSynchroItems == null))
                {
                    _SPXSynchroItems = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSynchroItem>("SPXSynchroItems");
                }
                return _SPXSynchroItems;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.SPXSynchroItem> _SPXSynchroItems;

        /// <summary>
        /// There are no comments for ViewSupplierProducts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewSupplierProduct> ViewSupplierProducts
        {
            get
            {
                if ((_ViewSupplierProducts == null))
                {
                    _ViewSupplierProducts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewSupplierProduct>("ViewSupplierProducts");
                }
                return _ViewSupplierProducts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewSupplierProduct> _ViewSupplierProducts;

        /// <summary>
        /// There are no comments for ViewSuppliers in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewSupplier> ViewSuppliers
        {
            get
            {
                if ((_ViewSuppliers == null))
                {
                    _ViewSuppliers = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewSupplier>("ViewSuppliers");
                }
                return _ViewSuppliers;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewSupplier> _ViewSuppliers;

        /// <summary>
        /// There are no comments for ViewContacts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewContact> ViewContacts
        {
            get
            {
                if ((_ViewContacts == null))
                {
                    _ViewContacts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewContact>("ViewContacts");
                }
                return _ViewContacts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewContact> _ViewContacts;

        /// <summary>
        /// There are no comments for DepositSlips in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlip> DepositSlips
        {
            get
            {
                if ((_DepositSlips == null))
                {
                    _DepositSlips = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlip>("DepositSlips");
                }
                return _DepositSlips;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlip> _DepositSlips;

        /// <summary>
        /// There are no comments for DepositSlipARReceipts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipARReceipt> DepositSlipARReceipts
        {
            get
            {
                if ((_DepositSlipARReceipts == null))
                {
                    _DepositSlipARReceipts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipARReceipt>("DepositSlipARReceipts");
                }
                return _DepositSlipARReceipts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipARReceipt> _DepositSlipARReceipts;

        /// <summary>
        /// There are no comments for DepositSlipBillDetails in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipBillDetail> DepositSlipBillDetails
        {
            get
            {
                if ((_DepositSlipBillDetails == null))
                {
                    _DepositSlipBillDetails = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipBillDetail>("DepositSlipBillDetails");
                }
                return _DepositSlipBillDetails;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipBillDetail> _DepositSlipBillDetails;

        /// <summary>
        /// There are no comments for DepositSlipInactiveARReceipts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipInactiveARReceipt> DepositSlipInactiveARReceipts
        {
            get
            {
                if ((_DepositSlipInactiveARReceipts == null))
                {
                    _DepositSlipInactiveARReceipts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipInactiveARReceipt>("DepositSlipInactiveARReceipts");
                }
                return _DepositSlipInactiveARReceipts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipInactiveARReceipt> _DepositSlipInactiveARReceipts;

        /// <summary>
        /// There are no comments for DepositSlipInactiveSaleReceipts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipInactiveSaleReceipt> DepositSlipInactiveSaleReceipts
        {
            get
            {
                if ((_DepositSlipInactiveSaleReceipts == null))
                {
                    _DepositSlipInactiveSaleReceipts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipInactiveSaleReceipt>("DepositSlipInactiveSaleReceipts");
                }
                return _DepositSlipInactiveSaleReceipts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipInactiveSaleReceipt> _DepositSlipInactiveSaleReceipts;

        /// <summary>
        /// There are no comments for DepositSlipSaleReceipts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSaleReceipt> DepositSlipSaleReceipts
        {
            get
            {
                if ((_DepositSlipSaleReceipts == null))
                {
                    _DepositSlipSaleReceipts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSaleReceipt>("DepositSlipSaleReceipts");
                }
                return _DepositSlipSaleReceipts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSaleReceipt> _DepositSlipSaleReceipts;

        /// <summary>
        /// There are no comments for DepositSlipSetups in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSetup> DepositSlipSetups
        {
            get
            {
                if ((_DepositSlipSetups == null))
                {
                    _DepositSlipSetups = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSetup>("DepositSlipSetups");
                }
                return _DepositSlipSetups;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSetup> _DepositSlipSetups;

        /// <summary>
        /// There are no comments for DepositSlipSetupPaymentModes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSetupPaymentMode> DepositSlipSetupPaymentModes
        {
            get
            {
                if ((_DepositSlipSetupPaymentModes == null))
                {
                    _DepositSlipSetupPaymentModes = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSetupPaymentMode>("DepositSlipSetupPaymentModes");
                }
                return _DepositSlipSetupPaymentModes;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipSetupPaymentMode> _DepositSlipSetupPaymentModes;

        /// <summary>
        /// There are no comments for FormFormatColumns in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.FormFormatColumn> FormFormatColumns
        {
            get
            {
                if ((_FormFormatColumns == null))
                {
                    _FormFormatColumns = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.FormFormatColumn>("FormFormatColumns");
                }
                return _FormFormatColumns;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.FormFormatColumn> _FormFormatColumns;

        /// <summary>
        /// There are no comments for DepositSlipExternalReceipts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipExternalReceipt> DepositSlipExternalReceipts
        {
            get
            {
                if ((_DepositSlipExternalReceipts == null))
                {
                    _DepositSlipExternalReceipts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipExternalReceipt>("DepositSlipExternalReceipts");
                }
                return _DepositSlipExternalReceipts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.DepositSlipExternalReceipt> _DepositSlipExternalReceipts;

        /// <summary>
        /// There are no comments for ExternalReceipts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ExternalReceipt> ExternalReceipts
        {
            get
            {
                if ((_ExternalReceipts == null))
                {
                    _ExternalReceipts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ExternalReceipt>("ExternalReceipts");
                }
                return _ExternalReceipts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ExternalReceipt> _ExternalReceipts;

        /// <summary>
        /// There are no comments for PaymentCalendarLines in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.PaymentCalendarLine> PaymentCalendarLines
        {
            get
            {
                if ((_PaymentCalendarLines == null))
                {
                    _PaymentCalendarLines = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.PaymentCalendarLine>("PaymentCalendarLines");
                }
                return _PaymentCalendarLines;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.PaymentCalendarLine> _PaymentCalendarLines;

        /// <summary>
        /// There are no comments for ViewAccountingTransactions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAccountingTransaction> ViewAccountingTransactions
        {
            get
            {
                if ((_ViewAccountingTransactions == null))
                {
                    _ViewAccountingTransactions = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAccountingTransaction>("ViewAccountingTransactions");
                }
                return _ViewAccountingTransactions;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAccountingTransaction> _ViewAccountingTransactions;

        /// <summary>
        /// There are no comments for ImportFormats in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ImportFormat> ImportFormats
        {
            get
            {
                if ((_ImportFormats == null))
                {
                    _ImportFormats = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ImportFormat>("ImportFormats");
                }
                return _ImportFormats;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ImportFormat> _ImportFormats;

        /// <summary>
        /// There are no comments for ImportFormatFields in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ImportFormatField> ImportFormatFields
        {
            get
            {
                if ((_ImportFormatFields == null))
                {
                    _ImportFormatFields = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ImportFormatField>("ImportFormatFields");
                }
                return _ImportFormatFields;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ImportFormatField> _ImportFormatFields;

        /// <summary>
        /// There are no comments for ViewAPEntries in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAPEntry> ViewAPEntries
        {
            get
            {
                if ((_ViewAPEntries == null))
                {
                    _ViewAPEntries = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAPEntry>("ViewAPEntries");
                }
                return _ViewAPEntries;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAPEntry> _ViewAPEntries;

        /// <summary>
        /// There are no comments for ViewAPPayments in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAPPayment> ViewAPPayments
        {
            get
            {
                if ((_ViewAPPayments == null))
                {
                    _ViewAPPayments = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAPPayment>("ViewAPPayments");
                }
                return _ViewAPPayments;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAPPayment> _ViewAPPayments;

        /// <summary>
        /// There are no comments for ViewAREntries in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAREntry> ViewAREntries
        {
            get
            {
                if ((_ViewAREntries == null))
                {
                    _ViewAREntries = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAREntry>("ViewAREntries");
                }
                return _ViewAREntries;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewAREntry> _ViewAREntries;

        /// <summary>
        /// There are no comments for ViewARReceipts in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewARReceipt> ViewARReceipts
        {
            get
            {
                if ((_ViewARReceipts == null))
                {
                    _ViewARReceipts = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewARReceipt>("ViewARReceipts");
                }
                return _ViewARReceipts;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewARReceipt> _ViewARReceipts;

        /// <summary>
        /// There are no comments for ViewARSettlements in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewARSettlement> ViewARSettlements
        {
            get
            {
                if ((_ViewARSettlements == null))
                {
                    _ViewARSettlements = base.CreateObjectSet<WELMEVEX.Galvitix.PocoContext.ViewARSettlement>("ViewARSettlements");
                }
                return _ViewARSettlements;
            }
        }
        private ObjectSet<WELMEVEX.Galvitix.PocoContext.ViewARSettlement> _ViewARSettlements;
    }
}
