using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Utils;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Inv.Common.Util
{
    /// <summary>
    /// Sums the taxes of a tax group, applied in Sequence order. A tax marked IsTaxable adds its
    /// amount to the base of the taxes that follow, so the order changes the result.
    /// </summary>
    public static class ProductTaxCalculator
    {
        public static decimal CalculateTaxes(TaxGroup filteredTaxGroup, decimal taxable)
        {
            IList<decimal> amounts = new List<decimal>();

            IEnumerable<TaxCalculation> taxCalculations = filteredTaxGroup.TaxGroupLines.Select(line => line.TaxCalculation);

            foreach (TaxCalculation taxCalculation in taxCalculations.OrderBy(tax => tax.Sequence))
            {
                decimal amount = 0m;

                if (taxCalculation.CalculationMethod == "010_RATE")
                {
                    decimal minAmount = taxCalculation.TaxRate.MinimumAmount;
                    decimal maxAmount = taxCalculation.TaxRate.MaximumAmount;
                    // Example: a taxable amount of 100 at 5% gives 5. If the tax is taxable, the
                    // next tax is computed on 105.
                    amount = taxable * (decimal)taxCalculation.TaxRate.Rate / 100;

                    // A minimum or maximum of zero means there is no limit. The minimum is applied
                    // first, then the maximum, so the maximum wins when the two conflict. On a
                    // negative taxable amount the minimum takes the sign of the base.
                    if (minAmount != 0m && System.Math.Abs(amount) < minAmount)
                    {
                        amount = (taxable < 0) ? -minAmount : minAmount;
                    }

                    if (maxAmount != 0m)
                    {
                        if (amount > maxAmount)
                        {
                            amount = maxAmount;
                        }
                    }

                    if (taxCalculation.IsTaxable)
                    {
                        taxable += amount;
                    }
                }
                else if (taxable != 0m)
                {
                    amount = taxCalculation.Amount;

                    if (taxable < 0) amount = -amount;

                    if (taxCalculation.IsTaxable) taxable += amount;
                }

                amounts.Add(amount);
            }

            return amounts.Sum(a => a);
        }
    }
}
