/*
 * Holds one sales rep's figures for a product line in a daily sales report, with nested sub lines
 * that form a tree through SubProductLines. The description is stored in five numbered text slots.
 * The Description property exposes those slots through one wrapper, built on first read.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DailySalesReportSalesRepProductLine
    {
        private ITranslatable _description;

        public DailySalesReportSalesRepProductLine()
        {
            // SubProductLines starts as an empty list so children can be added straight away,
            // though the public setter can still replace it with null.
            SubProductLines = new List<DailySalesReportSalesRepProductLine>();
        }

        public string Number { get; set; }
        public ITranslatable Description
        {
            get
            {
                if (_description == null)
                {
                    // The wrapper is created once and cached in _description, then returned on
                    // every later read. It gets this instance, the property name and selectors for
                    // Description_0 through Description_4, in that order.
                    _description = new Translatable<DailySalesReportSalesRepProductLine>(this, nameof(Description), new Func<DailySalesReportSalesRepProductLine, string>[] { g => g.Description_0, g => g.Description_1, g => g.Description_2, g => g.Description_3, g => g.Description_4 });
                }
                return _description;
            }
        }

        public string Description_0 { get; set; }
        public string Description_1 { get; set; }
        public string Description_2 { get; set; }
        public string Description_3 { get; set; }
        public string Description_4 { get; set; }
        public decimal SaleAmount { get; set; }
        public decimal Cost { get; set; }
        public decimal PercentCost { get; set; }
        public decimal TotalItem { get; set; }
        public decimal Discount { get; set; }
        public decimal PercentDiscount { get; set; }
        public List<DailySalesReportSalesRepProductLine> SubProductLines { get; set; }
        public string Category { get; set; }
        public Guid? Id { get; set; }
    }
}
