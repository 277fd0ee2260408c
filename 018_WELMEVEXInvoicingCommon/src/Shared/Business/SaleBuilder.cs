/*
 * Fills in and tidies derived values on a Sale: it sums line tax amounts into sale tax lines,
 * computes line and sale subtotals and totals in sale and base currency, rounds payment schedules,
 * drops empty lines, empty addresses and some schedules, renumbers distributions and spreads their
 * amounts, and looks up product numbers. Each public method is a separate step on the same Sale,
 * sharing only the injected repositories, IsMigrationMode and QuantityGetter. CalculateShipping
 * reads the line SubTotal and Total values that CalculateTotals writes, so it sees fresh values
 * only when called after it.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using WELMEVEX.Invoicing.Common.Shared.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public class SaleBuilder : ISaleBuilder
    {
        public SaleBuilder(ICurrencyRepository currencyRepository, IProductRepository productRepository)
        {
            CurrencyRepository = currencyRepository;
            ProductRepository = productRepository;
        }

        public IProductRepository ProductRepository { get; set; }

        public ICurrencyRepository CurrencyRepository { get; set; }

        /// <summary>
        /// When true, CalculateTotals keeps each line's stored Price instead of recomputing it from
        /// PriceBeforeDiscount and the discount.
        /// </summary>
        public bool IsMigrationMode { get; set; } = false;

        /// <summary>
        /// CalculateTotals calls this without a null check for every processed non-shipping line
        /// whose price is not tax-included, so it must be set before that call.
        /// </summary>
        public Func<SaleLine, decimal?> QuantityGetter { get; set; }

        public void SetSaleTaxLineAmounts(Sale item)
        {
            // Do not calculate the tax amount if a line is extra (possibility of having different taxes in the amounts)
            if (item.SaleLines.Where(l => l.IsSaleLine()).All(l => l.SaleAmountTaxLines.Count == item.SaleTaxLines.Count))
            {
                foreach (var taxLine in item.SaleTaxLines)
                {
                    // Matching amounts are gathered from every line, shipping lines included, not
                    // only those checked by the condition above; the sum is rounded once, after
                    // adding.
                    var amountLines = item.SaleLines.SelectMany(l => l.SaleAmountTaxLines)
                        .Where(l => l.SaleTaxLineId == taxLine.Id).ToList();
                    // Calculate the total amount from the amounts of the lines
                    taxLine.Amount = amountLines.Sum(l => l.Amount).RoundCurrency();
                    // Same for the base currency amount
                    taxLine.BaseCurrencyAmount = amountLines.Sum(l => l.BaseCurrencyAmount).RoundCurrency();
                }
            }
        }

        public void CalculateTotals(Sale item)
        {
            // The default currency is looked up on every call; a sale in that currency gets a rate
            // of 1, so base amounts equal sale amounts.
            var baseCurrencyId = CurrencyRepository.FindDefaultCurrency().Id;
            if (item.CurrencyId == baseCurrencyId)
            {
                item.ExchangeRate = 1;
            }

            // Every base-currency amount below is the sale amount divided by this rate, e.g. 150
            // at rate 1.5 gives 100; a rate of zero makes the decimal division throw.
            var exchangeRate = Convert.ToDecimal(item.ExchangeRate);

            foreach (var line in item.SaleLines.Where(l => l.IsSaleLine() || l.IsShipping))
            {
                // For open orders only lines marked Changed are recalculated; the others keep
                // their stored values but still count in the sale totals at the end.
                if (item.Type == "300_OPEN_ORDER")
                {
                    if (line.State != ObjectState.Changed) continue;
                }

                if (item.CurrencyId == baseCurrencyId)
                {
                    foreach (var taxLine in line.SaleAmountTaxLines)
                    {
                        taxLine.BaseCurrencyAmount = taxLine.Amount;
                    }
                }

                if (!line.IsShipping)
                {
                    line.OriginalPrice = line.OriginalPrice.RoundCurrency(line.PriceDecimalPlace);
                    line.PriceBeforeDiscount = line.PriceBeforeDiscount.RoundCurrency(line.PriceDecimalPlace);

                    var discountPercentage = DiscountCalculationTool.GetPercentageDiscount(line.PriceBeforeDiscount.Value, line);

                    // The customer's discount type is passed on only when the customer has a
                    // discount and uses one of these three pricing-cost methods; otherwise null.
                    var methodPricingCost = item.SoldToCustomer?.PricingCost == "020_LAST_COST" ||
                                      item.SoldToCustomer?.PricingCost == "010_AVERAGE_COST" ||
                                      item.SoldToCustomer?.PricingCost == "030_MARKET_COST";

                    var saleDiscountType = item.SoldToCustomer?.CustomerDiscount != null && methodPricingCost
                        ? item.SoldToCustomer?.CustomerDiscount.Type
                        : null;

                    // Price is recomputed unless in migration mode or unless PriceBeforeDiscount
                    // is 0 while Price already holds a nonzero value, e.g. PriceBeforeDiscount 0
                    // with Price 12.50 keeps 12.50, but with Price null it is recomputed.
                    line.Price = !IsMigrationMode && (line.PriceBeforeDiscount != 0 || line.Price.GetValueOrDefault() == 0)
                        ? DiscountCalculationTool.CalculatePriceWithPercentageDiscount(
                            line.PriceBeforeDiscount.Value,
                            discountPercentage,
                            line.PriceDecimalPlace,
                            saleDiscountType)
                        : line.Price;

                    // Tax-included lines keep the SubTotal they already have; only their base and
                    // total values are derived from it.
                    if (!line.IsPriceTaxIncluded)
                    {
                        line.SubTotal = (line.Price * QuantityGetter(line)).RoundCurrency();
                    }
                    line.BaseCurrencySubTotal = (line.SubTotal / exchangeRate).RoundCurrency();
                    // Each tax amount is rounded before adding, so the total can differ slightly
                    // from rounding the sum.
                    line.Total = line.SubTotal + line.SaleAmountTaxLines.Sum(l => l.Amount.RoundCurrency());
                    line.BaseCurrencyTotal = (line.Total / exchangeRate).RoundCurrency();
                }
                else
                {
                    // Shipping lines have no price times quantity; their SubTotal is taken as
                    // given and only rounded.
                    line.SubTotal = line.SubTotal.RoundCurrency();
                    line.BaseCurrencySubTotal = (line.SubTotal / exchangeRate).RoundCurrency();
                    line.Total = line.SubTotal + line.SaleAmountTaxLines.Sum(l => l.Amount.RoundCurrency());
                    line.BaseCurrencyTotal = (line.Total / exchangeRate).RoundCurrency();
                }
            }

            if (item.CurrencyId == baseCurrencyId)
            {
                // Sale-level tax lines get the same base-currency copy as the line tax lines did
                // inside the loop.
                foreach (var taxLine in item.SaleTaxLines)
                {
                    taxLine.BaseCurrencyAmount = taxLine.Amount;
                }
            }

            var shippingTotal = item.SaleLines.Where(l => l.IsShipping).Sum(l => l.SubTotal.ToDecimal());
            var taxTotal = item.SaleTaxLines.Sum(l => l.Amount);
            item.SubTotal = item.SaleLines.Where(l => !l.IsShipping).Sum(l => l.SubTotal.ToDecimal());
            item.BaseCurrencySubTotal = (item.SubTotal / exchangeRate).RoundCurrency();
            item.Total = item.SubTotal + shippingTotal + taxTotal;
            item.BaseCurrencyTotal = (item.Total / exchangeRate).RoundCurrency();
        }

        public void CalculateShipping(Sale item)
        {
            // Shipping sums the shipping lines' SubTotal and ShippingTotal their Total, as left by
            // CalculateTotals.
            item.Shipping = item.SaleLines.Where(l => l.IsShipping).Sum(l => l.SubTotal).ToDecimal();
            item.ShippingTotal = item.SaleLines.Where(l => l.IsShipping).Sum(l => l.Total).ToDecimal();
        }

        public void RemoveUnusedSchedulePayments(Sale item)
        {
            // Schedules are cleared only for a negative total with no payment terms and only when
            // every receipt has a payment mode or a zero amount; a sale with no receipts also
            // passes that test.
            if (Math.Sign(item.Total) < 0)
            {
                if (item.PaymentTermsParam == null)
                {
                    if (item.PaymentSchedules != null)
                    {
                        var allReceiptsHavePaymentModeOrNoAmount =
                            item.SaleReceipts.All(r => r.PaymentModeId != null || r.Amount == 0);
                        if (!allReceiptsHavePaymentModeOrNoAmount) return;
                        item.PaymentSchedules.Clear();
                    }
                }
            }
        }

        public void RoundPayScheduleAmounts(Sale item)
        {
            // Each of the four amounts is rounded in place; the schedules' count and order are
            // unchanged.
            foreach (var schedule in item.PaymentSchedules)
            {
                schedule.Amount = schedule.Amount.RoundCurrency();
                schedule.DiscountAmount = schedule.DiscountAmount.RoundCurrency();
                schedule.DiscountedAmount = schedule.DiscountedAmount.RoundCurrency();
                schedule.PaidAmount = schedule.PaidAmount.RoundCurrency();
            }
        }

        public void RemoveUnusedAddresses(Sale item)
        {
            // An address with nothing filled in is set to null instead of being kept empty.
            if (!CheckAddressHaveSomething(item.BillToAddress))
                item.BillToAddress = null;
            if (!CheckAddressHaveSomething(item.SendToAddress))
                item.SendToAddress = null;
        }

        private bool CheckAddressHaveSomething(Contact contact)
        {
            if (contact == null)
            {
                return false;
            }
            // A name, care-of name or any phone is enough; otherwise only the first address is
            // examined and any further addresses are ignored.
            var check = !string.IsNullOrWhiteSpace(contact.FirstNameCareOf) ||
                              !string.IsNullOrWhiteSpace(contact.Name) ||
                              contact.Phones.Any();
            if (!check)
            {
                var address = contact.Addresses.FirstOrDefault();
                if (address != null)
                {
                    check =
                        address.CountryId != null ||
                        address.RegionId != null ||
                        !string.IsNullOrWhiteSpace(address.City) ||
                        !string.IsNullOrWhiteSpace(address.StreetAddress) ||
                        !string.IsNullOrWhiteSpace(address.ZipCode);
                }
            }
            return check;
        }

        public void RemoveEmptyLines(Sale item)
        {
            // A copied list is iterated so removing lines does not change the sequence being
            // enumerated.
            foreach (var line in item.SaleLines.Where(l => l.IsEmptyLine()).ToList())
            {
                item.SaleLines.Remove(line);
            }
        }

        public void AdjustSaleDistributionSequence(Sale item)
        {
            if (item?.SaleDistributions is null)
                return;

            // When SaleDistribution Is Assigned By the User
            if (item.SaleDistributions.All(x => x.Sequence == 0))
            {
                // All zero means no order was given, so lines are numbered 0, 1, 2 in collection
                // order; otherwise they are sorted by their current Sequence first, ties keeping
                // collection order, e.g. 5, 2, 2 become 1, 2, 0 in collection order.
                UpdateSequence(item.SaleDistributions);
                return;
            }

            // To keep the existing SaleDistribution Order (i.e. Import)
            UpdateSequence(item.SaleDistributions.OrderBy(x => x.Sequence));
        }

        private void UpdateSequence(IEnumerable<SaleDistribution> saleDistributions)
        {
            // Assigns consecutive numbers from 0 in the order given, closing any gaps.
            int i = 0;
            foreach (var dist in saleDistributions)
            {
                dist.Sequence = i;
                i++;
            }
        }

        public void AdjustSaleDistributionAmount(Sale item)
        {
            if (item == null || item.SaleDistributions == null || item.SaleLines == null) return;

            // For amount distributions Value already is the amount; any type other than these two
            // leaves amounts untouched.
            if (item.DistributionType == "100_AMOUNT")
            {
                item.SaleDistributions.ForEach(x => x.Amount = x.Value);
                return;
            }

            if (item.DistributionType == "200_PERCENT")
            {
                // Sum over nullable decimals skips nulls and yields 0 for no lines, so .Value does
                // not fail here.
                var subTotalExcludingTaxInBase = item.SaleLines.Where(x => x.IsSaleDistribution)
                .Sum(x => x.SubTotal).Value;

                decimal sum = default;
                foreach (var dist in item.SaleDistributions.OrderBy(x => x.Sequence))
                {
                    // Each amount is Value percent of the subtotal, rounded, e.g. 33.33 percent of
                    // 100 gives 33.33.
                    dist.Amount = ((dist.Value * subTotalExcludingTaxInBase) / 100).RoundCurrency();
                    sum += dist.Amount.Value;
                }
                var lastDist = item.SaleDistributions.OrderBy(x => x.Sequence).LastOrDefault();
                if (lastDist == null) return;
                // The last distribution by Sequence takes the remainder so the amounts add up
                // exactly to the subtotal, e.g. three times 33.33 of 100 leaves the last at 100 -
                // 66.66 = 33.34; this amount is not rounded again.
                sum = sum - lastDist.Amount.Value;
                lastDist.Amount = subTotalExcludingTaxInBase - sum;
            }
        }

        public void SetProductNumber(Sale item)
        {
            foreach (var line in item.SaleLines)
            {
                // Lines without a product keep whatever ProductNumber they already have; others
                // take the number from the repository's cache.
                if (line.ProductId is { } productId)
                {
                    line.ProductNumber = ProductRepository.FindProductNumberInCache(productId);
                }
            }
        }
    }
}
