/*
 * Slim product record with number, ids and an optional segment id. Price decimal places and type
 * are held as strings.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.DataImporter
{
    public class LightProduct
    {
        public string Number { get; set; }
        public Guid Id { get; set; }
        public Guid ProductCategoryId { get; set; }
        public string PriceDecimalPlace { get; set; }
        public string Type { get; set; }
        public Guid? SegmentId { get; set; }
    }
}
