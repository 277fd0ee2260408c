using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELMEVEX.Inv.Common.Shared.StocktakingReports
{
    /// <summary>
    /// Setup for the stocktaking list report; each pair of include flags selects which product
    /// groups appear.
    /// </summary>
    public class StocktakingListReportSetupContext : StocktakingReportSetupContext, IReportSetupContext
    {
        /// <summary>
        /// Include products that are not segmented
        /// </summary>
        public bool IncludeUnsegmentedProducts { get; set; }

        /// <summary>
        /// Include products that are segmented.
        /// </summary>
        public bool IncludeSegmentedProducts { get; set; }

        /// <summary>
        /// Include products that are active
        /// </summary>
        public bool IncludeActiveProducts { get; set; }

        /// <summary>
        /// Include products that are inactive
        /// </summary>
        public bool IncludeInactiveProducts { get; set; }

        public bool IncludeProductItems { get; set; }

        public bool IsSegmentationOn { get; set; }

        /// <summary>
        /// The returned name must match this class name that the UI expects.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "StocktakingListReportSetupContext";//Magic String
        }
    }
}
