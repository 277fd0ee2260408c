/*
 * Settings for the stocktaking exception report: the shared stocktaking options plus a
 * not-validated-product flag and a cost price type.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELMEVEX.Inv.Common.Shared.StocktakingReports
{
    public class StocktakingExceptionReportSetupContext : StocktakingReportSetupContext, IReportSetupContext
    {
        public bool IncludeNotValidatedProduct { get; set; }
        public string CostPriceType { get; set; }

        /// <summary>
        /// Returns a fixed identifier that matches the class name.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "StocktakingExceptionReportSetupContext";//Magic String
        }
    }
}
