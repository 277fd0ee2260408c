/*
 * Holds one supplier product row of the report: id, number, description, currency code, a list of
 * next-cost lines and a single next-cost line, with no logic.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentSupplierProductLine : IPriceAdjustmentReportLine
    {
        public Guid SupplierProductId { get; set; }
        public string SupplierProductNumber { get; set; }
        public string SupplierProductDescription { get; set; }        
        public List<PriceAdjustmentNextCostLine> NextCostPriceLines { get; set; }
        public PriceAdjustmentNextCostLine NextCostPrice { get; set; }
        public string CurrencyCode { get; set; }
    }
}
