/*
 * Computes per-tax amounts for a sale line or for a set of tax calculations, and adjusts stored
 * tax lines so that a sale line matches wanted totals. Both public CalculateTax overloads convert
 * their input into TaxCalculationItem lists. The private CalculateTax then fills each item's
 * TaxAmount in turn and maps the items to TaxCalculatorResult values that carry a base currency
 * amount. Taxes are applied in order, and a taxable tax raises the base for every later tax, so
 * item order changes the results. DistributeIncludedTaxesDifference works separately, writing
 * cent-sized adjustments directly onto the sale line's amount tax lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.AR.Common.Shared;
// ReSharper disable once CheckNamespace

namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class TaxCalculationTool
    {
        #region Public Methods

        /// <summary>
        /// Comment lines may have no subtotal, and their taxes are then computed on a zero base.
        /// Shipping lines always use a quantity of one. An exchange rate of zero is treated as one.
        /// </summary>
        public static IEnumerable<TaxCalculatorResult> CalculateTax(SaleLine saleLine, decimal quantity, IEnumerable<SaleTaxLine> taxLines, double exchangeRate, int? roundingValue = 2)
        {
            if (saleLine is null)
            {
                throw new ArgumentNullException(nameof(saleLine));
            }

            if (!saleLine.SubTotal.HasValue && !saleLine.IsCommentLine())
            {
                throw new ArgumentNullException($"{nameof(saleLine)}.{nameof(saleLine.SubTotal)}");
            }

            var taxCalculations = ConvertToTaxCalculation(saleLine, taxLines);
            return CalculateTax(taxCalculations, saleLine.SubTotal.GetValueOrDefault(),
                saleLine.IsShipping ? decimal.One : quantity,
                exchangeRate == 0 ? 1 : exchangeRate, roundingValue);
        }

        /// <summary>
        /// Exchange rate comes before amount here, unlike in the private overload. Quantity is
        /// fixed at one, so unit-amount taxes count only once.
        /// </summary>
        public static IEnumerable<TaxCalculatorResult> CalculateTax(IEnumerable<TaxCalculation> taxCalculations, double exchangeRate, decimal amount, int? roundingValue = 2)
        {
            return CalculateTax(ConvertToTaxCalculation(taxCalculations), amount, decimal.One, exchangeRate, roundingValue);
        }

        /// <summary>
        /// Distributes the taxes difference.
        /// </summary>
        /// <param name="wantedTotal">The wanted total.</param>
        /// <param name="wantedBaseCurrencyTotal">The wanted base currency total.</param>
        /// <param name="saleLine">The sale line.</param>
        /// <returns>Returns true if a difference has been applied on a tax line</returns>
        public static bool DistributeIncludedTaxesDifference(decimal wantedTotal, decimal wantedBaseCurrencyTotal, SaleLine saleLine)
        {
            // Moves each difference onto the tax lines in steps of at most 0.01 per line per pass,
            // cycling through the lines until both differences reach zero. A remainder smaller
            // than a cent is applied as it is. For example, a difference of 0.03 over two lines
            // gives the first line +0.01 and the second +0.01, then the first line another +0.01
            // on the second pass. Only the tax lines are changed here.
            var isDistributed = false;

            // Get the total differences
            var totalsDifference = wantedTotal - saleLine.Total;
            // The base currency difference and the transaction difference are tracked separately,
            // so a line can receive an adjustment on one and not the other in the same pass.
            var baseCurrencyTotalsDifference = wantedBaseCurrencyTotal - saleLine.BaseCurrencyTotal.ToDecimal();

            // While all tax lines are not processed
            while ((totalsDifference != decimal.Zero || baseCurrencyTotalsDifference != decimal.Zero) && saleLine.SaleAmountTaxLines.Any())
            {
                // Iterate tax lines one by one because difference from first object can change others ajusted value
                foreach (var saleAmountTaxLine in saleLine.SaleAmountTaxLines)
                {
                    if (totalsDifference != decimal.Zero)
                    {
                        // Get the sides the difference can apply on
                        var adjustableAmount = totalsDifference < decimal.Zero ? Math.Max(totalsDifference.Value, -0.01m) : Math.Min(totalsDifference.Value, 0.01m);

                        // Apply the difference
                        saleAmountTaxLine.Amount += adjustableAmount;

                        // Adjust remaining difference
                        totalsDifference -= adjustableAmount;

                        isDistributed = true;
                    }

                    if (baseCurrencyTotalsDifference != decimal.Zero)
                    {
                        // Get the sides the difference can apply on
                        var adjustableAmount = baseCurrencyTotalsDifference < decimal.Zero ? Math.Max(baseCurrencyTotalsDifference, -0.01m) : Math.Min(baseCurrencyTotalsDifference, 0.01m);

                        // Apply the difference
                        saleAmountTaxLine.BaseCurrencyAmount += adjustableAmount;

                        // Adjust remaining difference
                        baseCurrencyTotalsDifference -= adjustableAmount;

                        isDistributed = true;
                    }

                    // If all differences are applied exit otherwise reapply them until we match the wanted value
                    if (totalsDifference == decimal.Zero && baseCurrencyTotalsDifference == decimal.Zero)
                    {
                        // This break leaves only the foreach; the while condition then sees both
                        // differences at zero and ends as well.
                        break;
                    }
                }
            }

            return isDistributed;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The items must be a materialized list. ComputeTaxCalculation writes TaxAmount onto them
        /// and ChangeCurrency reads it back, and those writes would be lost if each enumeration
        /// built new objects.
        /// </summary>
        private static IEnumerable<TaxCalculatorResult> CalculateTax(IEnumerable<TaxCalculationItem> taxCalculations, decimal amount, decimal quantity, double exchangeRate,
            int? roundingValue = 2)
        {
            ComputeTaxCalculation(taxCalculations, amount, quantity, roundingValue);

            return ChangeCurrency(taxCalculations, exchangeRate, roundingValue);
        }


        private static IEnumerable<TaxCalculationItem> ConvertToTaxCalculation(SaleLine saleParentLine, IEnumerable<SaleTaxLine> saleTaxLines)
        {
            // ToDictionary throws on duplicate tax line ids. The lookups below throw if an amount
            // tax line refers to an id that is not in saleTaxLines.
            var saleTaxLineMap = saleTaxLines.ToDictionary(x => x.Id);

            // Ordering by the tax line Sequence sets the compounding order used by
            // ComputeTaxCalculation. A non-blank exemption number marks the item so that its tax
            // is forced to zero.
            return saleParentLine.SaleAmountTaxLines
                .OrderBy(x => saleTaxLineMap[x.SaleTaxLineId].Sequence)
                .Select(x => new TaxCalculationItem
                {
                    Id = x.Id,
                    CalculationMethod = x.TaxCalculationMethod,
                    Amount = x.TaxCalculationAmount,
                    IsTaxable = x.TaxIsTaxable,
                    Rate = x.TaxRate,
                    CreditRate = x.TaxCreditRate,
                    MinimumAmount = x.TaxMinimumAmount,
                    MaximumAmount = x.TaxMaximumAmount,
                    IsCalculatedAmount = !string.IsNullOrWhiteSpace(saleTaxLineMap[x.SaleTaxLineId].TaxExemptionNumber)
                })
                .ToList();
        }

        /// <summary>
        /// Keeps the input order and never marks items as exempt. Rate and credit rate are
        /// converted to decimal from the tax rate record.
        /// </summary>
        private static IEnumerable<TaxCalculationItem> ConvertToTaxCalculation(IEnumerable<TaxCalculation> taxCalculations)
        {
            return taxCalculations.Select(x => new TaxCalculationItem
            {
                Id = x.Id,
                CalculationMethod = x.CalculationMethod,
                Amount = x.Amount,
                IsTaxable = x.IsTaxable,
                Rate = Convert.ToDecimal(x.TaxRate.Rate),
                CreditRate = Convert.ToDecimal(x.TaxRate.CreditRate),
                MinimumAmount = x.TaxRate.MinimumAmount,
                MaximumAmount = x.TaxRate.MaximumAmount,
                IsCalculatedAmount = false
            })
                .ToList();
        }

        /// <summary>
        /// Only whether roundingValue is null matters; when it is set, the base amount is rounded
        /// to five places whatever its value. For example, a tax of 15.00 at an exchange rate of
        /// 1.25 gives a base amount of 12.00. The result is a lazy query over the items already
        /// computed.
        /// </summary>
        private static IEnumerable<TaxCalculatorResult> ChangeCurrency(IEnumerable<TaxCalculationItem> taxCalculations, double exchangeRate, int? roundingValue = 2)
        {
            return taxCalculations.Select(x => new TaxCalculatorResult
            {
                SourceId = x.Id,
                Amount = x.TaxAmount,
                BaseCurrencyAmount = (roundingValue is null) ? x.TaxAmount / Convert.ToDecimal(exchangeRate) : (x.TaxAmount / Convert.ToDecimal(exchangeRate)).RoundCurrency(5)
            });
        }

        /// <summary>
        /// amount is a local running base: each taxable tax adds its result to it before the next
        /// item is processed.
        /// </summary>
        private static void ComputeTaxCalculation(IEnumerable<TaxCalculationItem> taxCalculations, decimal amount, decimal quantity, int? roundingValue = 2)
        {
            foreach (var taxCalculation in taxCalculations)
            {
                // Exempt items get zero tax and leave the base unchanged.
                if (taxCalculation.IsCalculatedAmount)
                {
                    taxCalculation.TaxAmount = decimal.Zero;
                    continue;
                }

                switch (taxCalculation.CalculationMethod)
                {
                    case "010_RATE":
                        var taxMinimumAmount = taxCalculation.MinimumAmount;
                        var taxMaximumAmount = taxCalculation.MaximumAmount;
                        // Percentage tax on the running base: a base of 200 at a rate of 5 gives
                        // 10. If that tax is taxable, a following 10 percent tax is computed on
                        // 210 and gives 21.
                        taxCalculation.TaxAmount = amount * taxCalculation.Rate / 100;
                        if (roundingValue != null)
                            taxCalculation.TaxAmount = taxCalculation.TaxAmount.RoundCurrency(5);

                        // A zero minimum or maximum means no limit. A tax below the minimum in
                        // absolute value is raised to the minimum, signed like the base, so that
                        // refunds stay negative.
                        if (taxMinimumAmount != decimal.Zero)
                        {
                            if (Math.Abs(taxCalculation.TaxAmount) < taxMinimumAmount)
                            {
                                taxCalculation.TaxAmount = amount < decimal.Zero ? -taxMinimumAmount : taxMinimumAmount;
                            }
                        }

                        // The maximum is compared against the signed tax amount.
                        if (taxMaximumAmount != decimal.Zero)
                        {
                            if (taxCalculation.TaxAmount > taxMaximumAmount)
                            {
                                taxCalculation.TaxAmount = taxMaximumAmount;
                            }
                        }

                        if (taxCalculation.IsTaxable)
                        {
                            amount += taxCalculation.TaxAmount;
                        }

                        break;
                    // A fixed amount per unit, signed like the base and multiplied by the absolute
                    // quantity. For example, 0.50 per unit on a negative base with a quantity of
                    // -4 gives -2.00. A zero base yields no tax.
                    case "030_UNITAMOUNT":
                        taxCalculation.TaxAmount = decimal.Zero;
                        if (amount != decimal.Zero)
                        {
                            taxCalculation.TaxAmount = taxCalculation.Amount;
                            if (amount < decimal.Zero)
                                taxCalculation.TaxAmount = -taxCalculation.TaxAmount;
                            taxCalculation.TaxAmount *= Math.Abs(quantity);

                            if (taxCalculation.IsTaxable)
                            {
                                amount += taxCalculation.TaxAmount;
                            }
                        }

                        break;
                    // Any other method applies the fixed amount once, signed like the base. A zero
                    // base yields no tax.
                    default:
                        taxCalculation.TaxAmount = decimal.Zero;
                        if (amount != decimal.Zero)
                        {
                            taxCalculation.TaxAmount = taxCalculation.Amount;
                            if (amount < decimal.Zero)
                                taxCalculation.TaxAmount = -taxCalculation.TaxAmount;

                            if (taxCalculation.IsTaxable)
                            {
                                amount += taxCalculation.TaxAmount;
                            }
                        }

                        break;
                }
            }
        }

        #endregion Private Methods

        #region Nested Types

        /// <summary>
        /// Mutable working record for one tax: the settings copied in by the converters, plus the
        /// TaxAmount written by ComputeTaxCalculation.
        /// </summary>
        internal class TaxCalculationItem
        {
            internal Guid Id;
            internal string CalculationMethod;
            internal decimal Amount;
            internal decimal Rate;
            internal decimal CreditRate;
            internal bool IsTaxable;
            internal decimal TaxAmount;
            internal bool IsCalculatedAmount;
            /// <summary>
            /// Both converters overwrite these defaults with the limits from their source.
            /// </summary>
            internal decimal MinimumAmount = decimal.MinValue;
            internal decimal MaximumAmount = decimal.MaxValue;
        }

        #endregion Nested Types
    }
}
