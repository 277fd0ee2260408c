/*
 * Holds the settings a delivery slip report setup is built from, as a mutable object of private
 * fields behind pass-through properties. These cover culture, form format, template and format
 * ids, an optional order, and several filters, each an on/off flag with either a From/To text
 * range or a single id. No property checks or changes what it is given, and nothing links one
 * setting to another. The only behavior beyond storage is GetSettingClassUI returning the type
 * name.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Report;

namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// All state lives in the private fields below, one per property, and each getter returns its
    /// field unchanged.
    /// </summary>
    public class DeliverySlipSetupContext : ReportPocoBase, IReportSetupContext
    {
        #region Fields

        /// <summary>
        /// Kept as plain text; nothing here checks that it names a real culture.
        /// </summary>
        private string _userCultureName;
        private FormFormat _FormFormat;
        /// <summary>
        /// Not nullable, unlike ReportFormatId and OrderId, so it always holds a Guid even before
        /// it is set.
        /// </summary>
        private System.Guid _SelectedReportTemplateId;
        private System.Nullable<System.Guid> _ReportFormatId;
        /// <summary>
        /// Nullable, so it can be left empty, while the template id cannot.
        /// </summary>
        private System.Nullable<System.Guid> _OrderId;
        private bool _IsUsedAsSubReport;
        private string _saleFormType;
        /// <summary>
        /// Each interval filter has this shape: a bool switch plus From and To bounds kept as text,
        /// stored even while the switch is off.
        /// </summary>
        private bool _IsUsingSaleInterval;
        private string _saleIntervalFrom;
        private string _saleIntervalTo;
        /// <summary>
        /// Paired with a single id rather than a From/To range; the flag and the id are stored
        /// independently.
        /// </summary>
        private bool _IsUsingReceivableAll;
        /// <summary>
        /// Not nullable, so it keeps a value whether or not the flag above is set.
        /// </summary>
        private System.Guid _receivableId;
        private bool _IsUsingProductInterval;
        private string _productIntervalFrom;
        private string _productIntervalTo;
        private string _SupplierProduct;
        private string _Supplier;
        private bool _IsUsingSalesRepInterval;
        /// <summary>
        /// Sales rep and customer filters each have two switches, range and membership, with
        /// separate storage; nothing here stops both from being true at once.
        /// </summary>
        private bool _IsUsingSalesRepMembership;
        private System.Nullable<System.Guid> _SalesRepMembershipId;
        private string _SalesRepIntervalFrom;
        private string _SalesRepIntervalTo;
        private bool _IsUsingCustomerInterval;
        private bool _IsUsingCustomerMembership;
        private System.Nullable<System.Guid> _CustomerMembershipId;
        private string _CustomerIntervalFrom;
        private string _CustomerIntervalTo;
        private bool _IsUsingTerritoryInterval;
        private string _TerritoryIntervalFrom;
        private string _TerritoryIntervalTo;
        private bool _IsPrintedOnForm;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its language default: bools false, strings and nullable ids null,
        /// and the two non-nullable Guid fields at default(Guid).
        /// </summary>
        public DeliverySlipSetupContext() { }

        #endregion

        #region Properties

        public string UserCultureName
        {
            get { return _userCultureName; }
            set { _userCultureName = value; }
        }

        public FormFormat FormFormat
        {
            get { return _FormFormat; }
            set { _FormFormat = value; }
        }

        public Guid SelectedReportTemplateId
        {
            get { return _SelectedReportTemplateId; }
            set { _SelectedReportTemplateId = value; }
        }

        public Guid? ReportFormatId
        {
            get { return _ReportFormatId; }
            set { _ReportFormatId = value; }
        }

        public Guid? OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public bool IsUsedAsSubReport
        {
            get { return _IsUsedAsSubReport; }
            set { _IsUsedAsSubReport = value; }
        }

        public string SaleFormType
        {
            get { return _saleFormType; }
            set { _saleFormType = value; }
        }

        public bool IsUsingSaleInterval
        {
            get { return _IsUsingSaleInterval; }
            set { _IsUsingSaleInterval = value; }
        }

        /// <summary>
        /// Stored as given, with no trimming, parsing or check that From comes before To.
        /// </summary>
        public string SaleIntervalFrom
        {
            get { return _saleIntervalFrom; }
            set { _saleIntervalFrom = value; }
        }

        public string SaleIntervalTo
        {
            get { return _saleIntervalTo; }
            set { _saleIntervalTo = value; }
        }

        public bool IsUsingReceivableAll
        {
            get { return _IsUsingReceivableAll; }
            set { _IsUsingReceivableAll = value; }
        }

        public System.Guid ReceivableId
        {
            get { return _receivableId; }
            set { _receivableId = value; }
        }

        public bool IsUsingProductInterval
        {
            get { return _IsUsingProductInterval; }
            set { _IsUsingProductInterval = value; }
        }
        public string ProductIntervalFrom
        {
            get { return _productIntervalFrom; }
            set { _productIntervalFrom = value; }
        }
        public string ProductIntervalTo
        {
            get { return _productIntervalTo; }
            set { _productIntervalTo = value; }
        }

        public string SupplierProduct
        {
            get { return _SupplierProduct; }
            set { _SupplierProduct = value; }
        }

        public string Supplier
        {
            get { return _Supplier; }
            set { _Supplier = value; }
        }


        public bool IsUsingSalesRepInterval
        {
            get { return _IsUsingSalesRepInterval; }
            set { _IsUsingSalesRepInterval = value; }
        }

        public bool IsUsingSalesRepMembership
        {
            get { return _IsUsingSalesRepMembership; }
            set { _IsUsingSalesRepMembership = value; }
        }

        /// <summary>
        /// Null when no membership was chosen; it is stored separately from
        /// IsUsingSalesRepMembership, so the flag and the id can disagree.
        /// </summary>
        public Guid? SalesRepMembershipId
        {
            get { return _SalesRepMembershipId; }
            set { _SalesRepMembershipId = value; }
        }

        public string SalesRepIntervalFrom
        {
            get { return _SalesRepIntervalFrom; }
            set { _SalesRepIntervalFrom = value; }
        }
        public string SalesRepIntervalTo
        {
            get { return _SalesRepIntervalTo; }
            set { _SalesRepIntervalTo = value; }
        }

        public bool IsUsingCustomerInterval
        {
            get { return _IsUsingCustomerInterval; }
            set { _IsUsingCustomerInterval = value; }
        }

        public bool IsUsingCustomerMembership
        {
            get { return _IsUsingCustomerMembership; }
            set { _IsUsingCustomerMembership = value; }
        }

        /// <summary>
        /// Same pairing as the sales rep membership: the flag and the nullable id are set
        /// independently.
        /// </summary>
        public Guid? CustomerMembershipId
        {
            get { return _CustomerMembershipId; }
            set { _CustomerMembershipId = value; }
        }

        public string CustomerIntervalFrom
        {
            get { return _CustomerIntervalFrom; }
            set { _CustomerIntervalFrom = value; }
        }
        public string CustomerIntervalTo
        {
            get { return _CustomerIntervalTo; }
            set { _CustomerIntervalTo = value; }
        }

        public bool IsUsingTerritoryInterval
        {
            get { return _IsUsingTerritoryInterval; }
            set { _IsUsingTerritoryInterval = value; }
        }
        public string TerritoryIntervalFrom
        {
            get { return _TerritoryIntervalFrom; }
            set { _TerritoryIntervalFrom = value; }
        }
        public string TerritoryIntervalTo
        {
            get { return _TerritoryIntervalTo; }
            set { _TerritoryIntervalTo = value; }
        }

        public bool IsPrintedOnForm
        {
            get { return _IsPrintedOnForm; }
            set { _IsPrintedOnForm = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// typeof names this class statically, so the result is always "DeliverySlipSetupContext",
        /// even when called on an instance of a derived type.
        /// </summary>
        public string GetSettingClassUI() { return (typeof(DeliverySlipSetupContext)).Name; }

        #endregion
    }
}
