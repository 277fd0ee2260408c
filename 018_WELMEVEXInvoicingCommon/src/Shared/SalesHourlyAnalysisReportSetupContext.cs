using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    using System.Collections.Generic;
    using WELMEVEX.Report;

    /// <summary>
    /// Setup chosen by the user for the hourly report. The interval bounds are strings, so range
    /// checks depend on the code that reads them.
    /// </summary>
    public class SalesHourlyAnalysisReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Returns an empty string, meaning no settings UI class is named for this report.
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use product category interval.
        /// </summary>
        public bool IsUsingProductCategoryInterval { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether to use Sales rep interval.
        /// </summary>
        public bool IsUsingSalesRepInterval { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether to use product interval.
        /// </summary>
        public bool IsUsingProductInterval { get; set; }
        /// <summary>
        /// Gets or sets the product category interval start period.
        /// </summary>
        public string ProductCategoryIntervalFrom { get; set; }
        /// <summary>
        /// Gets or sets the product category interval end period.
        /// </summary>
        public string ProductCategoryIntervalTo { get; set; }
        /// <summary>
        /// Gets or sets the sales rep interval start period.
        /// </summary>
        public string SalesRepIntervalFrom { get; set; }
        /// <summary>
        /// Gets or sets the sales rep interval end period.
        /// </summary>
        public string SalesRepIntervalTo { get; set; }

        /// <summary>
        /// Gets or sets the sales hourly analysis type.
        /// </summary>
        public string AnalysisType { get; set; }
        /// <summary>
        /// Gets or sets the sales hourly analysis from date.
        /// </summary>
        public DateTime? FromDateInterval { get; set; }
        /// <summary>
        /// Gets or sets the sales hourly analysis to date.
        /// </summary>
        public DateTime? ToDateInterval { get; set; }
        /// <summary>
        /// Gets or sets the sales hourly analysis report type.
        /// </summary>
        public string SelectedSalesHourlyAnalysisType { get; set; }
        /// <summary>
        /// Gets or sets type of filter sales in the report.
        /// </summary>
        public string SalesFilter { get; set; }
        /// <summary>
        /// Gets or sets selected time settings for sales hourly analysis report.
        /// </summary>
        public IEnumerable<SalesHourlyAnalysisTimesSetting> SalesHourlyAnalysisTimesSetting { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether time setting has changed from standard setting.
        /// </summary>
        public bool IsTimeSettingHasChanged { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether amounts has to be converted in foreign currency.
        /// </summary>
        public bool IsConvertAmountsToReferenceCurrencySelected { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether to use the amounts in foreign currencies.
        /// </summary>
        public bool IsDisplaySalesInCurrencySelected { get; set; }
        /// <summary>
        /// Gets or sets selected currency.
        /// </summary>
        public string SelectedCurrency { get; set; }
    }
}
