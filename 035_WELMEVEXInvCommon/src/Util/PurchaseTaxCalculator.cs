/*
 * Computes tax amounts for each line of a purchase. The public overload checks the line, then
 * walks the purchase tax lines in order of Sequence. For each one it finds the matching amount tax
 * line and picks an exchange rate, then calls the per-line overload. That overload carries the
 * taxable base by ref, so a tax marked taxable raises the base that later taxes use. The order of
 * Sequence therefore changes the results.
 */
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Linq;

namespace WELMEVEX.Inv.Common.Util
{
    public class PurchaseTaxCalculator
    {
        #region Public Methods

        public void CalculateTaxes(Purchase purchase, PurchaseLine purchaseLine, Currency currency, double exchangeRate)
        {
            ValidatePurchaseLine(purchaseLine, currency);

            // A shipping line with a zero subtotal has every tax amount set to zero, and no rate
            // or fixed amount is applied to it.
            if (purchaseLine.IsShipping && purchaseLine.SubTotal == 0)
            {
                foreach (var amountTaxLine in purchaseLine.PurchaseAmountTaxLines)
                {
                    amountTaxLine.Amount = decimal.Zero;
                }
            }
            else
            {
                decimal taxableAmount = purchaseLine.SubTotal.Value;
                // A shipping line counts as one unit, so its QuantityPurchased may be null, which
                // ValidatePurchaseLine also allows.
                decimal quantity = (purchaseLine.IsShipping) ? 1 : purchaseLine.QuantityPurchased.Value;

                foreach (PurchaseTaxLine taxLine in purchase.PurchaseTaxLines.OrderBy(line => line.Sequence))
                {
                    // First throws InvalidOperationException when the line has no amount tax line
                    // for this purchase tax line.
                    PurchaseAmountTaxLine amountTaxLine = purchaseLine.PurchaseAmountTaxLines
                        .First(line => line.PurchaseTaxLineId == taxLine.Id);

                    Tax tax = GetTax(taxLine);

                    double exchangeRateToUse = GetExchangeRateToUse(tax, currency, exchangeRate);

                    amountTaxLine.Amount = CalculateTaxes(
                        amountTaxLine,
                        ref taxableAmount,
                        quantity,
                        exchangeRateToUse);
                }
            }
        }

        /// <summary>
        /// Rate method: for example, a base of 100 at rate 5 gives 5. A nonzero minimum of 10
        /// raises that to 10, with the sign of the base, and a nonzero maximum of 8 then caps it at
        /// 8. The cap compares the signed amount, so a negative amount is left as is. Other methods
        /// apply only when the base is nonzero: the fixed amount is converted by the exchange rate
        /// and takes the sign of the base. For "030_UNITAMOUNT" it is also multiplied by the
        /// absolute quantity. For example, 2 at a rate of 1.25 with a base of -50 and a quantity of
        /// -3 gives -7.5.
        /// </summary>
        public decimal CalculateTaxes(PurchaseAmountTaxLine amountTaxLine, 
                     ref decimal taxableAmount, 
                     decimal quantity, 
                     double exchangeRate)
        {
            decimal amount = 0m;

            if (amountTaxLine.TaxCalculationMethod.Equals("010_RATE"))
            {
                decimal minAmount = amountTaxLine.TaxMinimumAmount;
                decimal maxAmount = amountTaxLine.TaxMaximumAmount;
                amount = taxableAmount * (Decimal)(amountTaxLine.TaxRate) / 100;

                if (minAmount != 0m && Math.Abs(amount) < minAmount)
                {
                    amount = (taxableAmount < 0) ? -minAmount : minAmount;
                }

                if (maxAmount != 0m)
                {
                    if (amount > maxAmount)
                    {
                        amount = maxAmount;
                    }
                }

                if (amountTaxLine.TaxIsTaxable)
                {
                    taxableAmount += amount;
                }
            }
            else if (taxableAmount != 0m)
            {
                amount = amountTaxLine.TaxCalculationAmount * Convert.ToDecimal(exchangeRate);

                if (taxableAmount < 0) amount = -amount;

                if (amountTaxLine.TaxCalculationMethod.Equals("030_UNITAMOUNT"))
                {
                    amount *= Math.Abs(quantity);
                }

                if (amountTaxLine.TaxIsTaxable)
                {
                    // Only the fixed-amount branch rounds before adding to the base, so the base
                    // matches the rounded amount this method returns. The rate branch adds the
                    // unrounded value.
                    taxableAmount += Round(amount, 5);
                }
            }

            return Round(amount, 5);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The checks run before any amount is changed, so a failure leaves the tax lines as they
        /// were.
        /// </summary>
        private void ValidatePurchaseLine(PurchaseLine purchaseLine, Currency currency)
        {
            if (!purchaseLine.SubTotal.HasValue)
            {
                throw new ArgumentNullException("purchaseLine", "The SubTotal must have value.");
            }

            if (!purchaseLine.QuantityPurchased.HasValue)
            {
                if (!purchaseLine.IsShipping)
                {
                    throw new ArgumentNullException("purchaseLine", "The QuantityPurchased must have value.");
                }
            }

            if (currency == null)
            {
                throw new ArgumentNullException("currency", "The Currency must have value.");
            }
        }

        private Tax GetTax(PurchaseTaxLine taxLine)
        {
            return taxLine.TaxCalculation.TaxRate.Tax;
        }

        private double GetExchangeRateToUse(Tax tax, Currency currency, double exchangeRate)
        {
            Guid currencyId = currency.Id;
            // When the tax uses the purchase's own currency, the rate is 1.0, so fixed tax amounts
            // are not converted.
            if (currencyId.Equals(tax.CurrencyId))
            {
                return 1.0;
            }
            return exchangeRate;
        }

        private decimal Round(decimal value, int digits)
        {
            // Rounds halves away from zero, so 0.000005 becomes 0.00001 at five digits, not
            // banker's rounding.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }
        #endregion
    }
}
