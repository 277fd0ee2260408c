/*
 * Computes discounted sale-line prices from a percentage and a discount-type code.
 * ApplyDiscountOnSaleLine chooses one of three paths. The two global paths first fold the new
 * percentage into one equivalent percentage through GetComposedDiscountValue. Every path ends in
 * ApplyLineDiscount, which prices the line through CalculatePriceWithPercentageDiscount, where the
 * type code decides whether the percentage lowers the price or is applied as a markup on cost or
 * on sale. Percentages outside 0–100 throw ArgumentOutOfRangeException.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Galvitix.PocoContext;
    using System;

    public static class DiscountCalculationTool
    {
        /// <summary>
        /// Case choice: with no line percentage and no global discount yet, the global percentage
        /// is used as is. With a line percentage but no global discount, it is composed on top of
        /// the current price. Once a global discount is applied, the old one is replaced, whatever
        /// the line holds.
        /// </summary>
        public static DiscountCalculatorResult ApplyDiscountOnSaleLine(decimal globalPercentageDiscount, decimal oldPercentageDiscount, bool isGlobalDiscountApplied, SaleLine saleLine, string discountType)
        {
            DiscountCalculatorResult result;

            if (!saleLine.PercentageDiscount.HasValue && !isGlobalDiscountApplied)
            {
                result = ApplyLineDiscount(saleLine, globalPercentageDiscount, discountType);
            }
            else if (saleLine.PercentageDiscount.HasValue && !isGlobalDiscountApplied)
            {
                result = ApplyGlobalDiscount(saleLine, globalPercentageDiscount, discountType);
            }
            else
            {
                result = ReplaceGlobalDiscount(saleLine, oldPercentageDiscount, globalPercentageDiscount, discountType);
            }

            return result;
        }

        /// <summary>
        /// Treats the given percentage as the line's whole discount on PriceBeforeDiscount, with
        /// null counting as 0. AmountDiscount is an absolute difference because markup types raise
        /// the price: at 100 and 20%, a plain discount gives 80 and markup on cost gives 120, both
        /// with AmountDiscount 20.
        /// </summary>
        public static DiscountCalculatorResult ApplyLineDiscount(SaleLine saleLine, decimal globalPercentageDiscount, string discountType)
        {
            decimal priceWithDiscount;
            decimal amountDiscount;

            var priceBeforeDiscount = saleLine.PriceBeforeDiscount ?? 0;
            priceWithDiscount = CalculatePriceWithPercentageDiscount(priceBeforeDiscount, globalPercentageDiscount, saleLine.PriceDecimalPlace, discountType);
            amountDiscount = Math.Abs(priceBeforeDiscount - priceWithDiscount);
            return new DiscountCalculatorResult()
            {
                Price = priceWithDiscount,
                AmountDiscount = amountDiscount,
                PercentageDiscount = globalPercentageDiscount,
            };
        }

        /// <summary>
        /// Composes the global percentage on the line's current Price relative to
        /// PriceBeforeDiscount, then reprices from the base with the combined percentage.
        /// </summary>
        public static DiscountCalculatorResult ApplyGlobalDiscount(SaleLine saleLine, decimal globalPercentageDiscount, string discountType)
        {
            decimal priceBeforeDiscount = saleLine.PriceBeforeDiscount ?? 0;
            decimal price = saleLine.Price ?? 0;
            decimal newDiscountValue = GetComposedDiscountValue(globalPercentageDiscount, price, priceBeforeDiscount);

            return ApplyLineDiscount(saleLine, newDiscountValue, discountType);
        }

        /// <summary>
        /// Rebuilds from the base the price the old global percentage produced, then composes the
        /// new percentage on that price rather than stacking it on the current one.
        /// </summary>
        public static DiscountCalculatorResult ReplaceGlobalDiscount(SaleLine saleLine, decimal oldPercentageDiscount, decimal newGlobalPercentageDiscount, string discountType)
        {
            decimal priceBeforeDiscount = saleLine.PriceBeforeDiscount ?? 0;
            decimal priceAfterOldDiscount = CalculatePriceWithPercentageDiscount(priceBeforeDiscount, oldPercentageDiscount, saleLine.PriceDecimalPlace, discountType);
            decimal newDiscountValue = GetComposedDiscountValue(newGlobalPercentageDiscount, priceAfterOldDiscount, priceBeforeDiscount);

            return ApplyLineDiscount(saleLine, newDiscountValue, discountType);
        }

        /// <summary>
        /// Null, 000_NONE and 010_ADDITIONAL_DISCOUNTS subtract the percentage, while the two
        /// profit codes mark the price up instead. Any other code matches no case and returns 0.
        /// </summary>
        public static decimal CalculatePriceWithPercentageDiscount(decimal price, decimal percentageDiscount, string priceDecimalPlace, string customerDiscountType)
        {
            decimal priceWithDiscount = 0;

            if (percentageDiscount < 0 || percentageDiscount > 100)
            {
                throw new ArgumentOutOfRangeException();
            }

            switch (customerDiscountType)
            {
                case null:
                case "000_NONE":
                case "010_ADDITIONAL_DISCOUNTS":
                    {
                        priceWithDiscount = (price - GetAmountDiscountFromPercentDiscount(price, percentageDiscount)).RoundCurrency(priceDecimalPlace);
                        break;
                    }

                case "020_PROFIT_ON_COST":
                    {
                        priceWithDiscount = CalculatePriceWithCostProfit(price, percentageDiscount, priceDecimalPlace);
                        break;
                    }

                case "030_PROFIT_ON_SALE":
                    {
                        priceWithDiscount = CalculatePriceWithSaleProfit(price, percentageDiscount, priceDecimalPlace);
                        break;
                    }
            }

            return priceWithDiscount;
        }

        /// <summary>
        /// Returns the unrounded share of price that the amount represents, so 30 on 200 gives 15.
        /// A zero price gives 0.
        /// </summary>
        public static decimal GetPercentageFromAmountDiscount(decimal price, decimal amountDiscount)
        {
            decimal result = 0;

            if (price != 0)
            {
                result = ((amountDiscount / price) * 100);
            }

            return result;
        }

        /// <summary>
        /// A zero amount short-circuits to 0; otherwise 10% of 250 gives 25, unrounded.
        /// </summary>
        public static decimal GetAmountDiscountFromPercentDiscount(decimal amount, decimal percentDiscount)
        {
            decimal result = 0;

            if (amount != 0)
            {
                result = amount * (percentDiscount / 100);
            }

            return result;
        }

        /// <summary>
        /// A null line gives 0. For 200_INVOICE_AMOUNT_DISCOUNT, DiscountValue is an amount
        /// converted against the passed price; any other type reads PercentageDiscount directly,
        /// and nulls count as 0.
        /// </summary>
        public static decimal GetPercentageDiscount(decimal price, SaleLine saleLine)
        {
            decimal result = 0;

            if (saleLine != null)
            {
                if (saleLine.DiscountType == "200_INVOICE_AMOUNT_DISCOUNT")
                {
                    decimal amountDiscount = saleLine.DiscountValue ?? 0;
                    result = GetPercentageFromAmountDiscount(price, amountDiscount);
                }
                else
                {
                    result = saleLine.PercentageDiscount ?? 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the single percentage off priceBeforeDiscount that equals taking addedDiscount
        /// off price. Example: base 100, price 90, added 10 gives 90 − 9 = 81, rate 0.81, result
        /// 19.
        /// </summary>
        public static decimal GetComposedDiscountValue(decimal addedDiscount, decimal price, decimal priceBeforeDiscount)
        {
            if (addedDiscount < 0 || addedDiscount > 100)
            {
                throw new ArgumentOutOfRangeException();
            }

            // A zero base price returns the added discount rather than dividing by zero.
            if (priceBeforeDiscount == 0)
            {
                return addedDiscount;
            }

            decimal discountRate = (price - GetAmountDiscountFromPercentDiscount(price, addedDiscount)) / priceBeforeDiscount;

            return ((1 - discountRate) * 100);
        }

        /// <summary>
        /// Markup on cost, with 0–100 accepted: 100 at 25% gives 125, then RoundCurrency applies
        /// the decimal-place code.
        /// </summary>
        public static decimal CalculatePriceWithCostProfit(decimal costPrice, decimal costProfitPercentage, string priceDecimalPlace)
        {
            if (costProfitPercentage < 0 || costProfitPercentage > 100)
            {
                throw new ArgumentOutOfRangeException();
            }

            costProfitPercentage = costProfitPercentage / 100m;
            return (costPrice * (1 + costProfitPercentage)).RoundCurrency(priceDecimalPlace);
        }

        /// <summary>
        /// Markup so profit is the given share of the sale price: 100 at 25% gives 100 / 0.75 =
        /// 133.333… before rounding. 100% is rejected because the divisor would be zero.
        /// </summary>
        public static decimal CalculatePriceWithSaleProfit(decimal costPrice, decimal saleProfitPercentage, string priceDecimalPlace)
        {
            if (saleProfitPercentage < 0 || saleProfitPercentage >= 100)
            {
                throw new ArgumentOutOfRangeException();
            }

            saleProfitPercentage = saleProfitPercentage / 100m;
            return (costPrice / (1 - saleProfitPercentage)).RoundCurrency(priceDecimalPlace);
        }

        /// <summary>
        /// Uses the same type switch as CalculatePriceWithPercentageDiscount but returns the change
        /// in amount: the discount for plain types, or the markup over amount for profit types, so
        /// 100 at 25% on cost gives 25. It passes null as the decimal-place code, and unknown codes
        /// return 0.
        /// </summary>
        public static decimal GetAmountDiscountFromPercentDiscount(decimal amount, decimal percentDiscount, string customerDiscountType)
        {
            decimal result = 0;

            switch (customerDiscountType)
            {
                case null:
                case "000_NONE":
                case "010_ADDITIONAL_DISCOUNTS":
                    {
                        result = GetAmountDiscountFromPercentDiscount(amount, percentDiscount);
                        break;
                    }

                case "020_PROFIT_ON_COST":
                    {
                        result = CalculatePriceWithCostProfit(amount, percentDiscount, null) - amount;
                        break;
                    }

                case "030_PROFIT_ON_SALE":
                    {
                        result = CalculatePriceWithSaleProfit(amount, percentDiscount, null) - amount;
                        break;
                    }
            }

            return result;
        }
    }
}
