/*
 * Holds a tax amount for one source, in its own currency and in the base currency.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class TaxCalculatorResult
    {
        public Guid SourceId { get; set; }
        public decimal Amount { get; set; }
        public decimal BaseCurrencyAmount { get; set; }
    }
}
