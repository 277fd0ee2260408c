/*
 * Carries the options a daily sales report is set up with, as plain settable properties for report
 * code to read through IReportSetupContext.
 */
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Report;
namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DailySalesReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        public string GetSettingClassUI()
        {
            // Always returns an empty string, whatever the properties hold.
            return string.Empty;
        }


        // start entities
        public string SalesRepIntervalTo { get; set; }
        public string SalesRepIntervalFrom { get; set; }
        /// <summary>
        /// Filters pair a value or interval with an IsUsing flag; nothing here links the two or
        /// checks that a string From bound sorts before its To bound.
        /// </summary>
        public bool IsUsingSalesRepInterval { get; set; }
        public System.Guid? SalesRepMembershipId { get; set; }
        public bool IsUsingSalesRepMembership { get; set; }
        public System.Guid? ReceivableId { get; set; }
        public bool IsUsingReceivableAll { get; set; }
        public string ReportType { get; set; }
        public string SaleIntervalFrom { get; set; }
        public string SaleIntervalTo { get; set; }
        public bool IsUsingSaleInterval { get; set; }
        public System.DateTime? AnnualYear { get; set; }
        public decimal DailySalesInitialCash { get; set; }
        public string SortedByType { get; set; }
        public string CostCalculationType { get; set; }
        public string RebateType { get; set; }
        public bool IsUsingAllUser { get; set; }
        /// <summary>
        /// Both ends are nullable and unchecked, so a missing end or a start after the end passes
        /// through as set.
        /// </summary>
        public System.DateTime? StartDateRange { get; set; }
        public System.DateTime? EndDateRange { get; set; }
        public System.Guid? UserId { get; set; }
        public string UserName { get; set; }
        public string SalesRepMembershipNumber { get; set; }
        public bool IsDateRangeManuallySetted { get; set; }
        public bool IsYearManuallySetted { get; set; }
        // end entities
    }
}
