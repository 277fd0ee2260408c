/*
 * Holds one line of an adjustment report as plain settable properties: product identification,
 * supplier data, quantity and cost figures, a comment and the line's serial numbers.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.Adjustment
{
    public class AdjustmentReportLine
    {

        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public string SupplierProduct { get; set; }
        public string Supplier { get; set; }
        public string SpecificationItems { get; set; }
        public decimal Quantity { get; set; }
        public decimal Cost { get; set; }
        public decimal TotalCost { get; set; }
        public string Comment { get; set; }
        public int NbDecimal { get; set; }
        /// <summary>
        /// Starts null; nothing in this class creates the list, so callers must assign it before
        /// adding serial numbers.
        /// </summary>
        public List<SerialNumberLine> SerialNumbers { get; set; }

    }
}
