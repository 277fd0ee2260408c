/*
 * Extends the stocktaking report setup with the value report's options: which segmented,
 * unsegmented, active or inactive products and items to include, whether segmentation is on, the
 * report and cost types, and whether zero or negative quantities are dropped.
 */
using WELMEVEX.Core.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Linq.Expressions;

namespace WELMEVEX.Inv.Common.Shared.StocktakingReports
{
    public class StocktakingValueReportSetupContext : StocktakingReportSetupContext, IReportSetupContext
    {
        public bool IncludeUnsegmentedProducts { get; set; }
        public bool IncludeSegmentedProducts { get; set; }

        public bool IncludeActiveProducts { get; set; }
        public bool IncludeInactiveProducts { get; set; }

        public bool IncludeProductItems { get; set; }

        public bool IsSegmentationOn { get; set; }

        public string ReportType { get; set; }
        public string ProductCostType { get; set; }

        public bool ExcludeZeroQuantityProduct { get; set; }
        public bool ExcludeBelowZeroQuantityProduct { get; set; }

        /// <summary>
        /// Returns the class name as a fixed literal, so renaming the class leaves this value
        /// unchanged.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "StocktakingValueReportSetupContext";
        }
    }
}
