/*
 * Pins the invoicing rules with worked numbers. Sale-line taxes are computed in sequence, with
 * exemptions, minimums and exchange rates. Periodic payment schedules split amounts and discounts
 * and place due dates. A sale's payment type depends on its receipts. Terms that can't make a
 * schedule are refused. The sale, purchase and product tax calculators are checked to give a
 * minimum the sign of a credit alike.
 */
using System;
using System.Linq;
using WELMEVEX;
using WELMEVEX.CompanyInfo.Common.Shared;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Invoicing.Common;
using WELMEVEX.Invoicing.Common.Shared;
using WELMEVEX.Invoicing.Common.Shared.Business;
using WELMEVEX.Inv.Common.Util;
using Xunit;

namespace Backend.Tests
{
    public class InvoicingRulesTests
    {
        /// <summary>
        /// Builds an amount tax line tied to the sale tax line by its Id and adds it to the sale
        /// line. It is returned so tests can read its Id or set more fields, such as
        /// TaxMinimumAmount.
        /// </summary>
        private static SaleAmountTaxLine AmountLine(SaleLine line, SaleTaxLine tax, string method, decimal rate, decimal amount, bool isTaxable)
        {
            var amountLine = new SaleAmountTaxLine
            {
                SaleTaxLineId = tax.Id,
                TaxCalculationMethod = method,
                TaxRate = rate,
                TaxCalculationAmount = amount,
                TaxIsTaxable = isTaxable
            };
            line.SaleAmountTaxLines.Add(amountLine);
            return amountLine;
        }

        [Fact]
        public void ASaleLineIsTaxedInSequenceWithTaxableTaxesCompoundedAndUnitAmountsByQuantity()
        {
            var ecoFee = new SaleTaxLine { Sequence = 1, Number = "ECO" };
            var gst = new SaleTaxLine { Sequence = 2, Number = "GST" };
            var qst = new SaleTaxLine { Sequence = 3, Number = "QST" };
            var line = new SaleLine { SubTotal = 100m, QuantityOrdered = 4m };
            // Added out of sequence: the tool orders them by their sale tax line's Sequence.
            var qstAmount = AmountLine(line, qst, "010_RATE", 9.975m, 0m, false);
            var gstAmount = AmountLine(line, gst, "010_RATE", 5m, 0m, true);
            var ecoAmount = AmountLine(line, ecoFee, "030_UNITAMOUNT", 0m, 0.50m, true);

            // The quantity is 4 and the exchange rate 1.25; the tax lines are passed out of order.
            var results = TaxCalculationTool.CalculateTax(line, 4m, new[] { qst, gst, ecoFee }, 1.25).ToList();

            // Results come in the Sequence order of their sale tax lines: ECO (1), GST (2), QST
            // (3).
            Assert.Equal(new[] { ecoAmount.Id, gstAmount.Id, qstAmount.Id }, results.Select(r => r.SourceId));
            // 0.50 x 4 = 2.00; 5% of 102.00 = 5.10; 9.975% of 107.10 = 10.683225, kept to 5 decimals.
            Assert.Equal(new[] { 2.00m, 5.10m, 10.68323m }, results.Select(r => r.Amount));
            // Base-currency amounts are the amounts divided by 1.25 and kept to 5 decimals: 2.00
            // gives 1.6, 5.10 gives 4.08, and 10.68323 gives 8.546584, kept as 8.54658.
            Assert.Equal(new[] { 1.6m, 4.08m, 8.54658m }, results.Select(r => r.BaseCurrencyAmount));
        }

        [Fact]
        public void AnExemptTaxIsZeroAndAddsNothingToTheNextTaxes()
        {
            // The exemption number makes the GST come out as 0, even though its amount line is
            // marked taxable.
            var gst = new SaleTaxLine { Sequence = 1, Number = "GST", TaxExemptionNumber = "EX-123" };
            var qst = new SaleTaxLine { Sequence = 2, Number = "QST" };
            var line = new SaleLine { SubTotal = 200m, QuantityOrdered = 1m };
            AmountLine(line, gst, "010_RATE", 5m, 0m, true);
            AmountLine(line, qst, "010_RATE", 9.975m, 0m, false);

            var results = TaxCalculationTool.CalculateTax(line, 1m, new[] { gst, qst }, 0).ToList();

            // The QST is on 200.00 alone; an exchange rate of 0 is taken as 1.
            Assert.Equal(new[] { 0m, 19.95m }, results.Select(r => r.Amount));
            Assert.Equal(new[] { 0m, 19.95m }, results.Select(r => r.BaseCurrencyAmount));
        }

        [Fact]
        public void APeriodicScheduleSplitsTheAmountAndDiscountMonthlyOnTheInvoiceDayOrEveryTwoWeeks()
        {
            var terms = new PaymentTermsParam
            {
                Type = "040_PERIODIC",
                PeriodicFrequency = "040_MONTHLY",
                PeriodicNumberOfPayments = 3,
                PeriodicFirstPaymentIn = 1,
                Discount = 2m
            };

            // Three monthly payments of 100 starting one month after January 31.
            var schedule = PaymentScheduleUtil.Generate(terms, new DateTime(2026, 1, 31), 100m, 100m).ToList();

            // 100 / 3 = 33.333… is taken as 33.34 for the first payments, and the last takes the
            // rest: 100 - 66.68 = 33.32.
            Assert.Equal(new[] { 33.34m, 33.34m, 33.32m }, schedule.Select(s => s.Amount));
            Assert.Equal(100m, schedule.Sum(s => s.Amount));
            // The discount of 2 on 100 gives 2.00, split the same way: 0.67, 0.67 and 0.66.
            Assert.Equal(new[] { 0.67m, 0.67m, 0.66m }, schedule.Select(s => s.DiscountAmount));
            // February has no 31st; March and April go back to the invoice's day as far as the month allows.
            Assert.Equal(new[] { new DateTime(2026, 2, 28), new DateTime(2026, 3, 31), new DateTime(2026, 4, 30) }, schedule.Select(s => s.DueDate));
            Assert.Equal(schedule.Select(s => s.DueDate), schedule.Select(s => s.DiscountDate));

            terms.PeriodicFrequency = "030_BIWEEKLY";
            // The first payment is PeriodicFirstPaymentIn two-week periods out, the next ones two weeks apart.
            Assert.Equal(new[] { new DateTime(2026, 2, 14), new DateTime(2026, 2, 28), new DateTime(2026, 3, 14) },
                PaymentScheduleUtil.Generate(terms, new DateTime(2026, 1, 31), 100m, 100m).Select(s => s.DueDate));
        }

        [Fact]
        public void ACreditsPeriodicScheduleSplitsItsNegativeTotalOverTheInstallments()
        {
            var terms = new PaymentTermsParam { Type = "040_PERIODIC", PeriodicFrequency = "040_MONTHLY", PeriodicNumberOfPayments = 3, PeriodicFirstPaymentIn = 1 };
            var date = new DateTime(2026, 1, 15);

            // For a credit, -33.333… is taken as -33.33 and the last takes the rest, -33.34. The
            // rounding moves toward the larger value for both signs.
            Assert.Equal(new[] { -33.33m, -33.33m, -33.34m }, PaymentScheduleUtil.Generate(terms, date, -100m, -100m).Select(s => s.Amount));
            // The generic PaymentScheduleHelper, given an empty Guid, splits the credit the same
            // way.
            Assert.Equal(new[] { -33.33m, -33.33m, -33.34m }, PaymentScheduleHelper.Generate<PaymentSchedule>(terms, date, -100m, -100m, Guid.Empty).Select(s => s.Amount));
        }

        [Fact]
        public void ARateTaxMinimumOnACreditTakesTheCreditsSign()
        {
            // 5% of -10.00 is -0.50, under the minimum of 1.00.
            var tax = new SaleTaxLine { Sequence = 1, Number = "ECO" };
            var line = new SaleLine { SubTotal = -10m, QuantityOrdered = -1m };
            AmountLine(line, tax, "010_RATE", 5m, 0m, false).TaxMinimumAmount = 1m;
            // The minimum keeps the credit's sign: -0.50 is raised in size to the minimum of 1.00,
            // giving -1.00.
            Assert.Equal(-1m, TaxCalculationTool.CalculateTax(line, -1m, new[] { tax }, 1).Single().Amount);

            decimal taxable = -10m;
            var purchaseTax = new PurchaseAmountTaxLine { TaxCalculationMethod = "010_RATE", TaxRate = 5, TaxMinimumAmount = 1m };
            // The purchase calculator takes the taxable amount by ref and, with quantity -1 and
            // rate 1, also gives -1.
            Assert.Equal(-1m, new PurchaseTaxCalculator().CalculateTaxes(purchaseTax, ref taxable, -1m, 1));

            var group = new TaxGroup();
            group.TaxGroupLines.Add(new TaxGroupLine { TaxCalculation = new TaxCalculation { Sequence = 1, CalculationMethod = "010_RATE", TaxRate = new TaxRate { Rate = 5, MinimumAmount = 1m } } });
            // The product calculator, reached through a tax group line's calculation and rate,
            // gives the same -1 for -10.
            Assert.Equal(-1m, ProductTaxCalculator.CalculateTaxes(group, -10m));
        }

        [Fact]
        public void ASaleIsOnAccountWhileAReceiptHasNoPaymentModeAndPaidOnceItHasOne()
        {
            // As SaleActions.Create sends it: one receipt for the whole total, with no payment mode.
            var sale = new Sale { Total = 50m };
            var receipt = new SaleReceipt { Amount = 50m };
            sale.SaleReceipts.Add(receipt);

            // The only receipt has no payment mode, so the sale is Receivable.
            Assert.Equal(PaymentType.Receivable, sale.GetPaymentType(sale.DepositReceived.ToDecimal()));

            receipt.PaymentModeId = Guid.NewGuid();
            // Once the receipt has a payment mode, the same sale counts as Cash.
            Assert.Equal(PaymentType.Cash, sale.GetPaymentType(sale.DepositReceived.ToDecimal()));
        }

        [Fact]
        public void AScheduleIsRefusedForMissingUnknownOrIncompleteTerms()
        {
            var date = new DateTime(2026, 1, 15);

            // Null terms throw a BusinessException instead of giving an empty schedule.
            Assert.Throws<BusinessException>(() => PaymentScheduleUtil.Generate(null, date, 100m, 100m));
            Assert.Throws<BusinessException>(() => PaymentScheduleUtil.Generate(new PaymentTermsParam { Type = "999_OTHER" }, date, 100m, 100m));
            // A periodic schedule with zero payments is refused.
            Assert.Throws<BusinessException>(() => PaymentScheduleUtil.Generate(new PaymentTermsParam { Type = "040_PERIODIC", PeriodicNumberOfPayments = 0 }, date, 100m, 100m));
            // Terms of type 010_DAYS with only NumberOfDaysDue set are refused as well.
            Assert.Throws<BusinessException>(() => PaymentScheduleUtil.Generate(new PaymentTermsParam { Type = "010_DAYS", NumberOfDaysDue = 30 }, date, 100m, 100m));
        }
    }
}
