using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.StockValueReport
{
    /// <summary>
    /// One group of the stock-value report, holding its product-level lines and aggregated figures.
    /// The Group values are sums over StockValueSubReportLines for this group only, while the Total
    /// values cover every product under the current settings and so hold the same figure on every
    /// line. For example, two groups costing 300 and 700 each show TotalCost 1000. Demo and repair
    /// values are kept apart from cost, so a new value category needs both a Group and a Total
    /// property. StockValueSubReportLines has no initializer and is null until assigned.
    /// GroupSortKey sets the order of lines, GroupSortId identifies the grouping entity, and the
    /// descriptions are display text only.
    /// </summary>
    public class StockValueReportLine
    {
        /// <summary>
        /// Key used to sort report lines
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string GroupSortKey { get; set; }
        /// <summary>
        /// The Id of the group sorted by
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public Guid GroupSortId { get; set; }
        /// <summary>
        /// The description of the group to group by
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string GroupSortDescription { get; set; }
        /// <summary>
        /// Product level report lines
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public List<StockValueSubReportLine> StockValueSubReportLines { get; set; }
        /// <summary>
        /// Group aggregated total cost
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal GroupTotalCost { get; set; }
        /// <summary>
        /// Total cost of all products in conjunction with current settings
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal TotalCost { get; set; }
        /// <summary>
        /// Group description
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string GroupTotalDescription { get; set; }
        /// <summary>
        /// Group aggregated demo value
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal GroupDemoValue { get; set; }
        /// <summary>
        /// Group aggregated repair value
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal GroupRepairValue { get; set; }
        /// <summary>
        /// Total demo value of all products in conjunction with current settings
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal TotalDemoValue { get; set; }
        /// <summary>
        /// Total repair value of all products in conjunction with current settings
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal TotalRepairValue { get; set; }
    }
}
