/*
 * Holds one product row of the price adjustment report, with its ids, texts, list of price lines,
 * single Price line, decimal count and tax flag. It has no logic, and lists stay null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentProductLine : IPriceAdjustmentReportLine
    {
        public Guid? Item1Id { get; set; }
        public Guid? Item2Id { get; set; }
        public Guid? Item3Id { get; set; }
        public string ItemParentNumber { get; set; }
        public Guid ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public string CategorySequence { get; set; }
        public List<PriceAdjustmentPriceLine> PriceLines { get; set; }
        public PriceAdjustmentPriceLine Price { get; set; }
        public int NbDecimals { get; set; }
        public bool IsTaxIncluded { get; set; }
    }
}
