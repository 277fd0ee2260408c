/*
 * Finds the SaleTaxLine an amount line refers to. It prefers the object already attached to the
 * amount line and otherwise takes the first of the given lines whose Id equals SaleTaxLineId,
 * returning null when none matches.
 */
using WELMEVEX.Galvitix.PocoContext;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Invoicing.Common
{
    /// @cond PrivateAPI
    public static class SaleAmountTaxLineExtension
    {
        public static SaleTaxLine GetSaleTaxLine(this SaleAmountTaxLine saleAmountTaxLine,
            IEnumerable<SaleTaxLine> saleTaxLines)
        {
            if (saleAmountTaxLine.SaleTaxLine != null) return saleAmountTaxLine.SaleTaxLine;

            return saleTaxLines.FirstOrDefault(
                s => s.Id == saleAmountTaxLine.SaleTaxLineId);
        }
    }
    /// @endcond
}
