/*
 * Carries the serializable filter choices for an order report. Customer, sale, product, sales-rep
 * and territory ranges are From/To strings, each with an IsUsing flag. It also holds a date
 * window, membership and receivable selections, quantity and amount display toggles, and the
 * report type. Every property is marked DataMember, so all of them take part in data-contract
 * serialization. No logic here links a flag to its bounds or checks that From precedes To.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Inv.Common.Util;
    using WELMEVEX.Report;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class OrderCommonReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        public OrderCommonReportSetupContext()
        {
        }

        /// <summary>
        /// Returns an empty string, so no settings UI class is named.
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }

        [DataMember]
        public bool IsUsingCustomerInterval { get; set; }

        [DataMember]
        public string CustomerIntervalFrom { get; set; }

        [DataMember]
        public string CustomerIntervalTo { get; set; }

        /// <summary>
        /// Both date bounds are nullable, so either may be absent.
        /// </summary>
        [DataMember]
        public DateTime? FromDateInterval { get; set; }

        [DataMember]
        public DateTime? ToDateInterval { get; set; }

        [DataMember]
        public string SaleFormType { get; set; }

        [DataMember]
        public bool IsUsingSaleInterval { get; set; }

        [DataMember]
        public string SaleIntervalFrom { get; set; }

        [DataMember]
        public string SaleIntervalTo { get; set; }

        [DataMember]
        public bool IsDisplayingOnlyCompleteOrders { get; set; }

        [DataMember]
        public bool IsUsingProductInterval { get; set; }

        [DataMember]
        public string ProductIntervalFrom { get; set; }

        [DataMember]
        public string ProductIntervalTo { get; set; }

        [DataMember]
        public string SupplierProduct { get; set; }

        [DataMember]
        public string Supplier { get; set; }

        [DataMember]
        public bool IsUsingReceivableAll { get; set; }

        /// <summary>
        /// A non-nullable Guid, so it holds Guid.Empty when unset, unlike the nullable membership
        /// IDs.
        /// </summary>
        [DataMember]
        public Guid ReceivableId { get; set; }

        [DataMember]
        public bool IsQuantityDisplayed { get; set; }

        [DataMember]
        public bool IsAmountDisplayed { get; set; }

        [DataMember]
        public OrderReportType ReportType { get; set; }

        [DataMember]
        public bool IsUsingCustomerMembership { get; set; }

        [DataMember]
        public Guid? CustomerMembershipId { get; set; }

        [DataMember]
        public bool IsUsingSalesRepMembership { get; set; }

        [DataMember]
        public Guid? SalesRepMembershipId { get; set; }

        [DataMember]
        public bool IsUsingSalesRepInterval { get; set; }

        [DataMember]
        public string SalesRepIntervalFrom { get; set; }

        [DataMember]
        public string SalesRepIntervalTo { get; set; }

        [DataMember]
        public bool IsUsingTerritoryInterval { get; set; }

        [DataMember]
        public string TerritoryIntervalFrom { get; set; }

        [DataMember]
        public string TerritoryIntervalTo { get; set; }

        [DataMember]
        public bool IsFilteringProductItem { get; set; }

        [DataMember]
        public string SpecificationFilterMode { get; set; }

        /// <summary>
        /// Neither list is created by the empty constructor, so both stay null until assigned.
        /// </summary>
        [DataMember]
        public IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }

        [DataMember]
        public IList<Guid> SelectedProductIds { get; set; }
    }
}
