/*
 * Builds the installment rows (ARPaymentSchedule) for an AR entry from its payment terms.
 * GeneratePaymentSchedule checks its inputs and hands calendar terms to
 * CreateCalendarPaymentSchedule. For every other term type it picks a payment count and a pair of
 * due-date and discount-date functions, then loops once per payment. Each row's amount and
 * discount are rounded up to the currency's digits and capped by what is still left. The periodic
 * due-date functions read lastPaymentDate, which the loop sets after each row, so each row's date
 * builds on the one before it.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.AR.Common.Util
{
    public class AREntryHelper
    {
        /// <summary>
        /// Puts value back on refDate's day of the month when that month has that day, and keeps
        /// value as is when the days already match or the month is too short. For example, with
        /// refDate Jan 31, the date Feb 28 stays, and then Mar 28 becomes Mar 31. This keeps
        /// monthly dates from drifting to the 28th. The result is never null.
        /// </summary>
        private static DateTime? GetSafeDueDate(DateTime refDate, DateTime value)
        {
            return refDate.Day == value.Day || DateTime.DaysInMonth(value.Year, value.Month) < refDate.Day ?
                value : new DateTime(value.Year, value.Month, refDate.Day);
        }

        /// <summary>
        /// Generate a payment schedule based on the current AREntry
        /// </summary>
        /// <param name="paymentTerms">The payment terms with which the AREntry has been recorded</param>
        /// <param name="transaction">The recorded AREntry</param>
        public static IEnumerable<ARPaymentSchedule> GeneratePaymentSchedule(PaymentTermsParam paymentTerms, AREntry transaction)
        {
            if (paymentTerms == null || transaction == null)
                throw new BusinessException("Invalid method arguments.");

            if (transaction.Currency == null)
                throw new BusinessException("Currency not set in transaction.");

            // Calendar terms use their own percentage-based split and return here, before any of
            // the setup below.
            if (paymentTerms.Type == "050_CALENDAR")
                return CreateCalendarPaymentSchedule(paymentTerms, transaction);

            // These defaults give one payment of the full Amount, and only the periodic case
            // changes them. With a periodic frequency that is not listed below, fDueDate keeps
            // returning today's date.
            short numberOfPayments = 1;
            decimal amountPerPayment = transaction.Amount;
            DateTime? lastPaymentDate = null;
            Func<DateTime> fDiscountDate = () => DateTime.Today;
            Func<DateTime> fDueDate = () => DateTime.Today;
            switch (paymentTerms.Type)
            {
                case "040_PERIODIC":
                    if (paymentTerms.PeriodicNumberOfPayments == null || paymentTerms.PeriodicNumberOfPayments < 1)
                        throw new BusinessException("Value of PeriodicNumberOfPayments is invalid");

                    numberOfPayments = paymentTerms.PeriodicNumberOfPayments ?? 1;
                    // The share is rounded up to the currency's digits. For example, 100 over 3
                    // payments with 2 digits gives ceil(3333.33)/100 = 33.34, and the loop later
                    // caps the last payment at 33.32.
                    amountPerPayment = Math.Ceiling(transaction.Amount / numberOfPayments * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);

                    // This is the number of periods before the first payment, and it defaults to
                    // one period.
                    int firstPayment = paymentTerms.PeriodicFirstPaymentIn ?? 1;
                    switch (paymentTerms.PeriodicFrequency)
                    {
                        case "060_BIANNUAL":
                            // The first due date is firstPayment half-years after the transaction,
                            // and later ones are six months after the previous due date. Each is
                            // snapped back to the transaction's day of the month.
                            fDueDate = () => GetSafeDueDate(transaction.Date, 
                                            lastPaymentDate == null ? transaction.Date.AddMonths(firstPayment * 6) : ((DateTime)lastPaymentDate).AddMonths(6)).Value;
                            break;
                        case "050_QUARTERLY":
                            fDueDate = () => GetSafeDueDate(transaction.Date, 
                                            lastPaymentDate == null ? transaction.Date.AddMonths(firstPayment * 3) : ((DateTime)lastPaymentDate).AddMonths(3)).Value;
                            break;
                        case "040_MONTHLY":
                            fDueDate = () => GetSafeDueDate(transaction.Date, 
                                            lastPaymentDate == null ? transaction.Date.AddMonths(firstPayment * 1) : ((DateTime)lastPaymentDate).AddMonths(1)).Value;
                            break;
                        case "030_BIWEEKLY":
                            // The first bi-weekly payment is firstPayment two-week periods out.
                            // Later payments are 14 days apart.
                            fDueDate = () => lastPaymentDate == null ? transaction.Date.AddDays(firstPayment * 14) : ((DateTime)lastPaymentDate).AddDays(14);
                            break;
                        case "020_WEEKLY":
                            fDueDate = () => lastPaymentDate == null ? transaction.Date.AddDays(firstPayment * 7) : ((DateTime)lastPaymentDate).AddDays(7);
                            break;
                        case "010_DAILY":
                            // The first daily payment falls firstPayment days out. Later ones are
                            // DailyPaymentInterval days apart, or one day if that is not set.
                            fDueDate = () => lastPaymentDate == null ? transaction.Date.AddDays(firstPayment * 1) : ((DateTime)lastPaymentDate).AddDays(paymentTerms.DailyPaymentInterval ?? 1);
                            break;
                        default:
                            break;
                    }
                    // The discount date equals the due date. It is evaluated before
                    // lastPaymentDate is updated for the row, so both calls see the same previous
                    // date.
                    fDiscountDate = () => fDueDate();
                    break;
                case "030_DATE":
                    if (paymentTerms.NextMonthDateDiscount == null || paymentTerms.NextMonthDateDue == null ||
                        paymentTerms.NextMonthDateDiscount <= 0 || paymentTerms.NextMonthDateDue <= 0)
                        throw new BusinessException("The value of NextMonthDateDiscount or NextMonthDateDue is invalid");

                    // The due date is day NextMonthDateDue of the month after the transaction,
                    // clamped to that month's last day. For example, a transaction on Jan 15 with
                    // day 31 gives Feb 1 plus 30 days, which is Mar 3, and that is clamped to Feb
                    // 28 in a non-leap year.
                    fDueDate = () => {
                        var nextMonth = transaction.Date.AddMonths(1);
                        var firstDayOfNextMonth = new DateTime(nextMonth.Year, nextMonth.Month, 1);
                        var lastDayOfNextMonth = firstDayOfNextMonth.AddMonths(1).AddDays(-1);
                        var requestedDue = firstDayOfNextMonth.AddDays(paymentTerms.NextMonthDateDue.Value - 1);
                        return requestedDue < lastDayOfNextMonth ? requestedDue : lastDayOfNextMonth;
                    };
                    fDiscountDate = () => {
                        var nextMonth = transaction.Date.AddMonths(1);
                        var firstDayOfNextMonth = new DateTime(nextMonth.Year, nextMonth.Month, 1);
                        var lastDayOfNextMonth = firstDayOfNextMonth.AddMonths(1).AddDays(-1);
                        var requestedDue = firstDayOfNextMonth.AddDays(paymentTerms.NextMonthDateDiscount.Value - 1);
                        return requestedDue < lastDayOfNextMonth ? requestedDue : lastDayOfNextMonth;
                    };
                    break;
                case "020_ENDOFMONTH":
                    if (paymentTerms.EndOfMonthDateDiscount == null ||
                        paymentTerms.EndOfMonthDateDiscount <= 0)
                        throw new BusinessException("The value of EndOfMonthDateDiscount is invalid");

                    // The due date is always the last day of the month after the transaction, and
                    // only the discount day is configurable.
                    fDueDate = () =>
                    {
                        var nextMonth = transaction.Date.AddMonths(1);
                        var firstDayOfNextMonth = new DateTime(nextMonth.Year, nextMonth.Month, 1);
                        return firstDayOfNextMonth.AddMonths(1).AddDays(-1);
                    };
                    fDiscountDate = () =>
                    {
                        var nextMonth = transaction.Date.AddMonths(1);
                        var firstDayOfNextMonth = new DateTime(nextMonth.Year, nextMonth.Month, 1);
                        var lastDayOfNextMonth = firstDayOfNextMonth.AddMonths(1).AddDays(-1);
                        var requestedDue = firstDayOfNextMonth.AddDays(paymentTerms.EndOfMonthDateDiscount.Value - 1);
                        return requestedDue < lastDayOfNextMonth ? requestedDue : lastDayOfNextMonth;
                    };
                    break;
                case "010_DAYS":
                    // Unlike the other types, zero is accepted here, which puts the date on the
                    // transaction date itself.
                    if (paymentTerms.NumberOfDaysDue == null || paymentTerms.NumberOfDaysDiscount == null ||
                        paymentTerms.NumberOfDaysDue < 0 || paymentTerms.NumberOfDaysDiscount < 0)
                        throw new BusinessException("The value of NumberOfDaysDue or NumberOfDaysDiscount is invalid");

                    // These date functions ignore lastPaymentDate. Since numberOfPayments stays 1
                    // for non-periodic types, only one row is produced.
                    fDueDate = () =>transaction.Date.AddDays((double)paymentTerms.NumberOfDaysDue.Value);
                    fDiscountDate = () => transaction.Date.AddDays((double)paymentTerms.NumberOfDaysDiscount.Value);
                    break;
                default:
                    throw new BusinessException("Unknown PaymentTermType");
            }

            List<ARPaymentSchedule> paymentSchedule = new List<ARPaymentSchedule>();
            decimal sumAmounts = 0;
            // The total discount is Discount percent of Subtotal, rounded up. For example, 2% of
            // 99.99 is 1.9998, which becomes 2.00.
            decimal totalDiscount = Math.Ceiling(transaction.Subtotal * (paymentTerms.Discount / 100.00m) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
            // The per-payment discount first rounds up the subtotal's per-payment share, then
            // rounds up the discount on that share. The loop caps it so the running total never
            // passes totalDiscount.
            decimal discountAmountPerPayment = Math.Ceiling(Math.Ceiling(transaction.Subtotal / numberOfPayments * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits) * (paymentTerms.Discount / 100.00m) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
            decimal sumDiscountAmounts = 0;
            for (int i = 0; i < numberOfPayments; i++)
            {
                // Capping by the remainder keeps the sums from exceeding Amount and totalDiscount.
                // For example, 0.05 over 10 payments gives five rows of 0.01, then five of 0.00,
                // because the capped value carries into later iterations.
                decimal remainingAmount = transaction.Amount - sumAmounts;
                decimal remainingDiscountAmount = totalDiscount - sumDiscountAmounts;
                amountPerPayment = Math.Min(remainingAmount, amountPerPayment);
                discountAmountPerPayment = Math.Min(remainingDiscountAmount, discountAmountPerPayment);
                sumAmounts += amountPerPayment;
                sumDiscountAmounts += discountAmountPerPayment;

                // The time part is dropped so that stored dates and the cached lastPaymentDate are
                // whole days.
                DateTime dueDate = fDueDate().Date;

                paymentSchedule.Add(new ARPaymentSchedule
                {
                    AREntry = transaction,
                    AREntryId = transaction.Id,
                    Amount = amountPerPayment,
                    DiscountAmount = discountAmountPerPayment,
                    DiscountDate = fDiscountDate().Date,
                    DueDate = dueDate
                });
                lastPaymentDate = dueDate; //Cache the due date, so as to avoid unnecessary recalculation in fDueDate() for the next payment
            }

            return paymentSchedule;
        }

        private static IEnumerable<ARPaymentSchedule> CreateCalendarPaymentSchedule(PaymentTermsParam paymentTerms, AREntry transaction)
        {
            // At least one line is required, because the final row is read with Last().
            if (!paymentTerms.PaymentCalendarLines.Any())
                throw new BusinessException("Payment calendar is empty");

            var retVal = new List<ARPaymentSchedule>();
            // Lines are sorted by Date in both modes. In delay mode this order decides how the
            // delays chain.
            var lines = paymentTerms.PaymentCalendarLines.OrderBy(x => x.Date).ToList();

            var lastDate = transaction.Date;
            
            foreach (var line in lines)
            {
                var p = new ARPaymentSchedule
                {
                    AREntry = transaction,
                    AREntryId = transaction.Id
                };
                if (paymentTerms.CalendarDatesFromDelay)
                {
                    // Delays accumulate: each due date is the previous due date plus this line's
                    // Delay days, starting from the transaction date.
                    p.DueDate = lastDate.AddDays(line.Delay);
                    p.DiscountDate = p.DueDate;
                    lastDate = p.DueDate;
                }
                else
                {
                    // A fixed calendar date that falls before the transaction date is moved one
                    // year later.
                    p.DueDate = line.Date;
                    if (p.DueDate < transaction.Date)
                        p.DueDate = p.DueDate.AddYears(1);
                    p.DiscountDate = p.DueDate;
                }
                retVal.Add(p);
            }

            var paymentPercentages = paymentTerms.CalendarEvenPayments ? Enumerable.Repeat(100.0 / lines.Count, lines.Count).ToList(): lines.Select(l => l.Percent).ToList();

            // The calendar split works from Total, while the periodic path splits Amount.
            decimal totalLeftAmount = transaction.Total;
            decimal totalLeftDiscountAmount = Math.Ceiling(transaction.Subtotal * (paymentTerms.Discount / 100.00m) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);

            decimal leftAmount = totalLeftAmount;
            decimal leftDiscountAmount = totalLeftDiscountAmount;

            for (int lineIndex = 0; lineIndex < lines.Count - 1; lineIndex++)
            {
                // Each line except the last takes its percentage of the original total, not of
                // what is left, rounded up. For example, 100 over three even lines gives 33.34 and
                // 33.34, and the last line gets 33.32.
                var amount = Math.Ceiling(totalLeftAmount * (decimal)(paymentPercentages[lineIndex] / 100) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
                retVal[lineIndex].Amount = amount;
                leftAmount -= amount;
                var discountAmount = Math.Ceiling(totalLeftDiscountAmount * (decimal)(paymentPercentages[lineIndex] / 100) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
                retVal[lineIndex].DiscountAmount = discountAmount;
                leftDiscountAmount -= discountAmount;
            }
            // The last line takes the remainder, so the rounded amounts and discounts add up
            // exactly to the totals.
            retVal.Last().Amount = leftAmount;
            retVal.Last().DiscountAmount = leftDiscountAmount;
            
            return retVal;
        }
    }
}
