/*
 * Works out how much of a sale is still to be charged by building temporary lines for the
 * uninvoiced quantity of each product line and for the uninvoiced shipping. It then totals their
 * subtotals and their per-tax amounts. GetBalance copies each line's tax lines and passes them to
 * RecalculateTax, which overwrites the copied amounts with results from TaxCalculationTool.
 * GetBalance writes only to these temporary lines and their copies, which live in a local list.
 */
namespace WELMEVEX.Invoicing.Common.Shared.Util {
    using WELMEVEX.Galvitix.PocoContext;
    using System.Collections.Generic;
    using System.Linq;
    public static class OrderUtil {
        /// <summary>
        /// Gets the balance of the specified sale
        /// </summary>
        /// <param name="sale">a sale</param>
        /// <returns>balance</returns>
        public static decimal GetBalance(Sale sale) {
            decimal? balance = 0;

            var balances = new List<SaleLine>();

            //***************************************
            // Calculate BALANCE = LINE SUBTOTAL
            //***************************************
            foreach (SaleLine invLine in sale.SaleLines.Where(l => l.IsSaleLine())) {
                // The temporary line carries the quantity not yet charged. For example, 10 ordered
                // and 4 charged gives 6, and at a price of 2.50 the subtotal is 6 × 2.50 = 15.00
                // before rounding.
                var slline = new SaleLine {
                    QuantityCharged = invLine.QuantityOrdered - invLine.QuantityCharged
                };
                slline.SubTotal = (slline.QuantityCharged * invLine.Price).RoundCurrency();

                // Lines whose price already includes tax get no tax lines here, so the tax step
                // below adds nothing for them and only their subtotal counts.
                if (!invLine.IsPriceTaxIncluded){
                    // Copy Sale amount tax lines
                    foreach (var amountTaxLine in invLine.SaleAmountTaxLines.ToList())
                        slline.SaleAmountTaxLines.Add(new SaleAmountTaxLine() {
                            Amount = amountTaxLine.Amount,
                            BaseCurrencyAmount = amountTaxLine.BaseCurrencyAmount,
                            SaleLineId = amountTaxLine.SaleLineId,
                            SaleTaxLineId = amountTaxLine.SaleTaxLineId,
                            TaxCalculationAmount = amountTaxLine.TaxCalculationAmount,
                            TaxCalculationMethod = amountTaxLine.TaxCalculationMethod,
                            TaxCreditRate = amountTaxLine.TaxCreditRate,
                            TaxIsTaxable = amountTaxLine.TaxIsTaxable,
                            TaxMaximumAmount = amountTaxLine.TaxMaximumAmount,
                            TaxMinimumAmount = amountTaxLine.TaxMinimumAmount,
                            TaxRate = amountTaxLine.TaxRate
                        });
                    RecalculateTax(slline, sale.SaleTaxLines, sale.ExchangeRate);
                }

                balances.Add(slline);
            }

            //***************************************
            // Calculate BALANCE = INVOICED SHIPPING
            //***************************************

            // The invoiced shipping is maximized by the shipping total of order
            // Therefore only add the part of shipping that has not been invoiced
            // or "charged" as this calls more specifically as per the SaleLine
            var saleLineShipping = sale.SaleLines.SingleOrDefault(s => s.IsShipping);
            // SingleOrDefault throws if more than one line is marked as shipping. With no shipping
            // line, or one with a zero subtotal, nothing is added for shipping.
            if (saleLineShipping != null && saleLineShipping.SubTotal != 0) {
                // A missing invoiced shipping amount counts as zero. A 20.00 shipping subtotal
                // with 12.00 already invoiced leaves 8.00, and if 20.00 or more was invoiced
                // nothing is added.
                var remainingShipping = saleLineShipping.SubTotal - sale.InvoicedShippingAmount.GetValueOrDefault();
                if (remainingShipping > 0)
                {
                    var sl = new SaleLine
                    {
                        SubTotal = remainingShipping
                    };
                    // Shipping tax lines are copied whatever the shipping line's
                    // IsPriceTaxIncluded is.
                    foreach (var amountTaxLine in saleLineShipping.SaleAmountTaxLines.ToList())
                        sl.SaleAmountTaxLines.Add(new SaleAmountTaxLine()
                        {
                            Amount = amountTaxLine.Amount,
                            BaseCurrencyAmount = amountTaxLine.BaseCurrencyAmount,
                            SaleLineId = amountTaxLine.SaleLineId,
                            SaleTaxLineId = amountTaxLine.SaleTaxLineId,
                            TaxCalculationAmount = amountTaxLine.TaxCalculationAmount,
                            TaxCalculationMethod = amountTaxLine.TaxCalculationMethod,
                            TaxCreditRate = amountTaxLine.TaxCreditRate,
                            TaxIsTaxable = amountTaxLine.TaxIsTaxable,
                            TaxMaximumAmount = amountTaxLine.TaxMaximumAmount,
                            TaxMinimumAmount = amountTaxLine.TaxMinimumAmount,
                            TaxRate = amountTaxLine.TaxRate
                        });
                    RecalculateTax(sl, sale.SaleTaxLines, sale.ExchangeRate);
                    balances.Add(sl);
                }
            }

            // Subtotals are summed first, and taxes are added per tax line below.
            balance = balances.Sum(s => s.SubTotal);

            //***************************************
            // Calculate BALANCE = TAXES
            //***************************************
            foreach (var tax in sale.SaleTaxLines.ToList()) {
                // For each tax line on the sale, the recalculated amounts of every temporary line
                // that points to it are gathered, so rounding is applied once per tax rather than
                // once per line.
                var tbalance = balances
                    .SelectMany(s => s.SaleAmountTaxLines)
                    .Where(t => t.SaleTaxLineId == tax.Id)
                    .ToList();

                balance += (tbalance.Sum(tb => tb.Amount)).RoundCurrency();
            }

            // A null or negative total returns 0.1 instead of the total.
            return (balance != null && balance >= 0) ? (decimal)balance : (decimal)0.1;
        }

        /// <summary>
        /// Updates the copied tax lines of sl in place, matching each TaxCalculationTool result to
        /// a copy whose Id equals the result's SourceId.
        /// </summary>
        private static void RecalculateTax(SaleLine sl, IEnumerable<SaleTaxLine> taxGroupTaxLines, double exchangeRate)
        {
            // Tax is recalculated on the temporary line with two decimal places, passing its
            // QuantityCharged, or zero when it is null.
            foreach (var result in TaxCalculationTool.CalculateTax(sl, sl.QuantityCharged.GetValueOrDefault(), taxGroupTaxLines, exchangeRate, 2)) {
                var taxCalculatorResult = result;
                // First throws if no copied tax line has the result's SourceId.
                var current = sl.SaleAmountTaxLines.First(s => s.Id == taxCalculatorResult.SourceId);
                current.Amount = taxCalculatorResult.Amount;
                current.BaseCurrencyAmount = taxCalculatorResult.BaseCurrencyAmount;
            }
        }
    }
}
