/*
 * Holds the options a purchase order report is set up with: simulation and sub-report flags, user
 * culture name, selected template id, form format and the purchases to print. The constructor is
 * the only place that creates the Purchases list. The single Purchase property is separate and is
 * not kept in step with that list.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Report;

namespace WELMEVEX.Inv.Common.Shared.PurchaseOrderReport
{
    public class PurchaseOrderReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        private bool _isSimulation;
        private string _userCultureName;
        private Guid _selectedReportTemplateId;
        private FormFormat _formFormat;
        private Boolean _isPrintedOnForm;
        private List<Purchase> _purchases;
        private Purchase _purchase;
        private bool _isUsedAsSubReport;

        public PurchaseOrderReportSetupContext()
        {
            // Starts Purchases as an empty list so callers can add to it at once; the setter can
            // still assign null later.
            this.Purchases = new List<Purchase>();
        }

        public bool IsSimulation
        {
            get { return _isSimulation; }

            set { _isSimulation = value; }
        }

        public string UserCultureName
        {
            get { return _userCultureName; }
            set { _userCultureName = value; }
        }

        /// <summary>
        /// A non-nullable Guid, so a missing template choice reads as Guid.Empty.
        /// </summary>
        public Guid SelectedReportTemplateId
        {
            get { return _selectedReportTemplateId; }
            set { _selectedReportTemplateId = value; }
        }

        public FormFormat FormFormat
        {
            get { return _formFormat; }
            set { _formFormat = value; }
        }

        public Boolean IsPrintedOnForm
        {
            get { return _isPrintedOnForm; }
            set { _isPrintedOnForm = value; }
        }

        public List<Purchase> Purchases
        {
            get { return _purchases; }
            set { _purchases = value; }
        }

        public Purchase Purchase
        {
            get { return _purchase; }
            set { _purchase = value; }
        }

        public bool IsUsedAsSubReport
        {
            get { return _isUsedAsSubReport; }
            set { _isUsedAsSubReport = value; }
        }

        /// <summary>
        /// Returns a fixed string equal to this class's name.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "PurchaseOrderReportSetupContext";
        }
    }
}
