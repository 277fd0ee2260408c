/*
 * Carries the filter and sort settings for a products-invoiced report: customer, sale, date and
 * product intervals, product selection, customer membership, sale-line filters and specification
 * filters. Each interval has an IsUsing flag that is separate from its From/To values, and nothing
 * here keeps the flag and the values in step. The constructor sets defaults, and the rest is left
 * to whatever consumes the context.
 */
using WELMEVEX.Inv.Common.Util;
using WELMEVEX.Report;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductsInvoicedReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Sets IncludeProductItem and FilterProductItemOnSaleLine to false and the form type to
        /// "100_INVOICE". The other flags keep the default false, and ProductsSelection and
        /// SpecificationValueFilters stay null until they are assigned.
        /// </summary>
        public ProductsInvoicedReportSetupContext()
        {
            IncludeProductItem = false;
            FilterProductItemOnSaleLine = false;
            SaleFormType = "100_INVOICE";
        }

        public string ReportSortedBy { get; set; }

        public bool IsUsingCustomerInterval { get; set; }

        public string CustomerIntervalFrom { get; set; }

        public string CustomerIntervalTo { get; set; }

        public string SelectedCustomerFitlerType { get; set; }

        public bool IsUsingSaleInterval { get; set; }

        public string SaleIntervalFrom { get; set; }

        public string SaleIntervalTo { get; set; }

        public string SaleFormType { get; set; }

        /// <summary>
        /// Null means no bound was given on that side of the date interval.
        /// </summary>
        public DateTime? FromDateInterval { get; set; }

        public DateTime? ToDateInterval { get; set; }

        public bool IsDateManuallySetted { get; set; }

        public bool IncludeInactiveProducts { get; set; }

        public bool IsUsingProductSelection { get; set; }

        public bool IsUsingProductInterval { get; set; }

        public string ProductIntervalFrom { get; set; }

        public string ProductIntervalTo { get; set; }

        /// <summary>
        /// Null by default, so readers must check it before enumerating.
        /// </summary>
        public List<Guid> ProductsSelection { get; set; }

        public bool IsUsingCustomerMembership { get; set; }

        public Guid? CustomerMembershipId { get; set; }

        public bool IncludeProductItem { get; set; }

        public bool FilterProductItemOnSaleLine { get; set; }

        public bool FilterProductCategoryOnSaleLine { get; set; }

        public bool FilterSalesRepOnSaleLine { get; set; }

        public bool IsFilteringProductItem { get; set; }

        public string SpecificationFilterMode { get; set; }

        public IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }

        public string ReportBy { get; set; }

        /// <summary>
        /// Always returns an empty string to satisfy IReportSetupContext.
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }
    }
}
