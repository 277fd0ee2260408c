/*
 * Holds the options for setting up the additional products report: date, template, an optional
 * product number range, a filter, currency, price list and cost type. GetSettingClassUI returns a
 * fixed class name.
 */
using WELMEVEX.Report;
using System;

namespace WELMEVEX.Inv.Common.Shared.AdditionnalProducts
{
    public class AdditionalProductsReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        public DateTime? ReportDate { get; set; }
        public Guid SelectedReportTemplateId { get; set; }
        public string ProductIntervalTo { get; set; }
        public string ProductIntervalFrom { get; set; }
        public bool IsUsingProductInterval { get; set; }
        public string ProductsFilter { get; set; }
        public Guid CurrencyId{ get; set; }
        public Guid PriceListId { get; set; }
        public string ProductCostType { get; set; }

        public string GetSettingClassUI()
        {
            return "AdditionalProductsReportSetupContext";
        }
    }
}
