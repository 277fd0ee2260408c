/*
 * Carries the purchase report's options on top of the inherited purchase order setup context.
 * These are the report format, display toggles, a sort value, and optional supplier, membership,
 * product, purchase, supplier-product and date filters, plus specification filters and a list of
 * purchases to print. It holds only auto-properties, so defaults and validation fall to whatever
 * code fills or reads it.
 */
using System;
using System.Collections.Generic;

using WELMEVEX.Inv.Common.Util;
using WELMEVEX.Inv.Common.Shared.PurchaseOrderReport;

namespace WELMEVEX.Inv.Common.Shared.Reports.PurchaseReport
{
    public class PurchaseReportSetupContext : PurchaseOrderReportSetupContext
    {
        #region Properties

        public bool IsJournalReport { get; set; }

        public Guid? ReportFormatId { get; set; }

        public bool DisplayActivity { get; set; }

        public bool DisplayConversion { get; set; }

        public bool DisplayAmount { get; set; }

        public bool DisplayQuantity { get; set; }

        public string Sorting { get; set; }

        /// <summary>
        /// Each From/To string pair sits beside an IsUsing flag, but nothing here links them, so
        /// bounds stay set even when their flag is false.
        /// </summary>
        public bool IsUsingSupplierInterval { get; set; }

        public bool IsUsingSupplierMembership { get; set; }

        public Guid? SupplierMembershipId { get; set; }

        public string SupplierIntervalFrom { get; set; }

        public string SupplierIntervalTo { get; set; }

        public bool IsUsingProductInterval { get; set; }

        public string ProductIntervalFrom { get; set; }

        public string ProductIntervalTo { get; set; }

        public bool IsUsingPurchaseInterval { get; set; }

        public string PurchaseIntervalFrom { get; set; }

        public string PurchaseIntervalTo { get; set; }

        public bool IsUsingSupplierProductInterval { get; set; }

        public string SupplierProductIntervalFrom { get; set; }

        public string SupplierProductIntervalTo { get; set; }


        /// <summary>
        /// Both date bounds are nullable, so either can be left unset on its own.
        /// </summary>
        public DateTime? FromDateInterval { get; set; }

        public DateTime? ToDateInterval { get; set; }

        public bool IsFilteringProductItem { get; set; }

        public string SpecificationFilterMode { get; set; }

        public IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }

        /// <summary>
        /// This list and SpecificationValueFilters start as null because no initializer sets them.
        /// </summary>
        public IList<Guid> PurchasesToPrintIds { get; set; }

        #endregion
    }
}
