/*
 * Holds the user's choices for a supplier product list report, such as detailed or summary mode,
 * sorting, template, culture and an optional from/to interval, and names its settings UI class.
 */
using System;
using WELMEVEX.Report;

namespace WELMEVEX.Inv.Common.Shared.SupplierProductList
{
    public class SupplierProductListReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        #region properties

        public DateTime? ReportDate { get; set; }

        public bool IsDetailedReport { get; set; }

        public bool IsSummaryReport { get; set; }

        public string UserCultureName { get; set; }

        public Guid SelectedReportTemplateId { get; set; }

        public string ReportSorting { get; set; }

        /// <summary>
        /// The two interval bounds are plain strings and are not checked against IsUsingInterval
        /// here.
        /// </summary>
        public bool IsUsingInterval { get; set; }

        public string FromInterval { get; set; }

        public string ToInterval { get; set; }

        public bool IncludeQtyPrices { get; set; }

        #endregion

        public string GetSettingClassUI()
        {
            // nameof gives the class name as a compile-time string, so renaming the class updates
            // this value.
            return nameof(SupplierProductListReportSetupContext);
        }

    }
}
