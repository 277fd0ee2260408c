/*
 * Holds the options for a goods-to-purchase report run: four optional from/to intervals, a map of
 * product ids to decimal values and several mode switches. The class is marked for Enterprise
 * Library self-validation and names its settings class through GetSettingClassUI.
 */
using WELMEVEX.Inv.Common.Shared.InventoryClosingReport;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.GoodsToPurchase
{
    [HasSelfValidation]
    public class GoodsToPurchaseReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        #region Constructor

        public GoodsToPurchaseReportSetupContext()
        {
            // Starts the product map empty so entries can be added directly; the Guid keys let
            // each product appear at most once.
            ProductIds = new Dictionary<Guid, decimal>();
            DefaultSupplierOnly = false;
            IgnoreMaximumQuantity = false;
        }

        #endregion Constructor

        #region Properties

        public Guid SelectedReportTemplateId { get; set; }
        public string UserCultureName { get; set; }

        /// <summary>
        /// Each interval pairs an IsUsing flag with From and To strings; all start false or null.
        /// </summary>
        public bool IsUsingSupplierInterval { get; set; }
        public string SupplierIntervalFrom { get; set; }
        public string SupplierIntervalTo { get; set; }

        public bool IsUsingProductInterval { get; set; }
        public string ProductIntervalFrom { get; set; }
        public string ProductIntervalTo { get; set; }

        public bool IsUsingSupplierProductInterval { get; set; }
        public string SupplierProductIntervalFrom { get; set; }
        public string SupplierProductIntervalTo { get; set; }

        public bool IsUsingProductCategoryInterval { get; set; }
        public string ProductCategoryIntervalFrom { get; set; }
        public string ProductCategoryIntervalTo { get; set; }

        public Dictionary<Guid, decimal> ProductIds { get; set; }

        public bool DefaultSupplierOnly { get; set; }
        public bool IgnoreMaximumQuantity { get; set; }

        public bool UseSupplierCurrency { get; set; }

        public bool IsFromOrder { get; set; }

        #endregion Properties

        #region Methods

        public string GetSettingClassUI()
        {
            // Returns a fixed string equal to the class name, which stays the same even if the
            // class is renamed.
            return "GoodsToPurchaseReportSetupContext";
        }

        #endregion Methods
    }
}
