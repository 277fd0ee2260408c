/*
 * Builds installment schedules of due dates, amounts and early-payment discounts from payment-term
 * settings, with one record of a caller-chosen type per installment. Generate checks the term type
 * and sets up two closures, one for due dates and one for discount dates, then calls them once per
 * installment. For periodic terms the due-date closure reads a captured last-payment date that the
 * loop updates after each record, so each date steps on from the previous one. Calendar terms go
 * to a separate routine that takes dates and percentages from calendar lines. A shared helper
 * rounds amounts to cents, and the last installment takes the remainder so the pieces add up to
 * the total (its absolute value for calendar terms).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    /// Generate/Compute payments and discounts installment using payment terms rules.
    /// </summary>
    public static class PaymentScheduleHelper
    {
        /// <summary>
        /// Generates and returns a list of IPaymentsSchedule using paymentTerms rules.
        ///
        /// Some rules are applied depending on their type (the list is exhaustive) :
        ///
        /// Date : applies the rules specified for this specific type
        ///     -  NextMonthDateDiscount: (int) date (1-31) that the discount will be applied to
        ///     -  NextMonthDateDue : (int) date (1-31) that the total amount will be due by
        ///
        /// EndOfMonth : applies the rules specified for this specific type
        ///     - EndOfMonthDateDiscount: (int) date (1-31) that the discount will be applied to
        ///
        /// Days :  applies the rules specified for this specific type
        ///     - NumberOfDaysDue = (int) Number of days after the start date that payment is due
        ///     - NumberOfDaysDiscount : (int) Number of days after the start date that Discount is applicable
        ///
        /// Periodic : applies the rules specified for this specific type
        ///     - PeriodicNumberOfPayments: Number of Payments must be >0
        ///     - PeriodicFirstPaymentIn: Number of Frequency Intervals after the start date to issue the first Payment
        ///     - PeriodicFrequency: Type of frequency measurement used. (Note: if Daily is used, then must put next attribute)
        ///     - DailyPaymentInterval: Number of days between payments to use for Daily Frequency.
        ///
        /// Other fields not listed here are not applied or necessary.
        /// </summary>
        /// <param name="paymentTerms">The PaymentTermParam container</param>
        /// <param name="date">Initial datetime used for computation. usually todays date.</param>
        /// <param name="total">Total Amount</param>
        /// <param name="subTotal">Subtotal Amount</param>
        /// <param name="ownerId">The id of the owner record (quote or order) </param>
        /// <param name="discountOnTaxAndShipping">if true, make discount on total.</param>
        /// <returns>IEnumerable of TPoco (Rec_10 or Rec_100 Poco)</returns>
        public static IEnumerable<TPoco> Generate<TPoco>(PaymentTermsParam paymentTerms, DateTime date, decimal total, decimal subTotal, Guid ownerId, bool discountOnTaxAndShipping = false)
            where TPoco : IPaymentSchedule, new()
        {
            if (paymentTerms == null)
            {
                throw new BusinessException("Invalid method arguments.");
            }

            // Calendar terms return here, so none of the validation or closures below applies to
            // them.
            if (paymentTerms.Type == "050_CALENDAR")
            {
                return GeneratePeriodicCalendar<TPoco>(paymentTerms, date, total, subTotal, ownerId, 2, discountOnTaxAndShipping);
            }

            // Every type except periodic keeps a single installment, and that installment gets the
            // whole total because the loop gives the last installment the remaining amount.
            var numberOfPayments = 1;
            var amount = total;

            // Captured by the periodic closures and null until the first installment is recorded,
            // which is what makes the first date use the first-payment offset.
            DateTime? lastPaymentDate = null;
            // Both closures default to today, and a periodic frequency that matches no case below
            // leaves them that way.
            Func<DateTime> lastDateFunc = () => DateTime.Today;
            Func<DateTime> discountDateFunc = () => DateTime.Today;

            switch (paymentTerms.Type)
            {
                case "040_PERIODIC":
                    if ((paymentTerms.PeriodicNumberOfPayments ?? 0) < 1)
                    {
                        throw new BusinessException("Value of PeriodicNumberOfPayments is invalid");
                    }
                    numberOfPayments = paymentTerms.PeriodicNumberOfPayments ?? 1;
                    // For example, a total of 100 over 3 payments gives 33.34 here, because the
                    // rounding helper rounds up.
                    amount = RoundPaymentAmount(total / numberOfPayments);

                    // With no first-payment offset, the first payment comes one interval after the
                    // start date.
                    var periodicFirstPaymentIn = paymentTerms.PeriodicFirstPaymentIn ?? 1;

                    switch (paymentTerms.PeriodicFrequency)
                    {
                        case "060_BIANNUAL":
                            // Month-based steps pass through NormalizeDate so that a start on the
                            // 31st returns to the 31st in months long enough to have one.
                            lastDateFunc = () => NormalizeDate(date, !lastPaymentDate.HasValue ? date.AddMonths(periodicFirstPaymentIn * 6) : lastPaymentDate.Value.AddMonths(6));
                            break;
                        case "050_QUARTERLY":
                            lastDateFunc = () => NormalizeDate(date, !lastPaymentDate.HasValue ? date.AddMonths(periodicFirstPaymentIn * 3) : lastPaymentDate.Value.AddMonths(3));
                            break;
                        case "040_MONTHLY":
                            // Starting Jan 31 in a non-leap year gives Feb 28, then Feb 28 plus
                            // one month is Mar 28, which NormalizeDate moves back to Mar 31.
                            lastDateFunc = () => NormalizeDate(date, !lastPaymentDate.HasValue ? date.AddMonths(periodicFirstPaymentIn) : lastPaymentDate.Value.AddMonths(1));
                            break;
                        case "030_BIWEEKLY":
                            lastDateFunc = () => !lastPaymentDate.HasValue ? date.AddDays(periodicFirstPaymentIn * 14) : lastPaymentDate.Value.AddDays(14);
                            break;
                        case "020_WEEKLY":
                            lastDateFunc = () => !lastPaymentDate.HasValue ? date.AddDays(periodicFirstPaymentIn * 7) : lastPaymentDate.Value.AddDays(7);
                            break;
                        case "010_DAILY":
                            // Only the first daily payment uses the first-payment offset; later
                            // payments are spaced by DailyPaymentInterval, or by 1 day when it is
                            // unset.
                            lastDateFunc = () => !lastPaymentDate.HasValue ? date.AddDays(periodicFirstPaymentIn) : lastPaymentDate.Value.AddDays(paymentTerms.DailyPaymentInterval ?? 1);
                            break;
                    }

                    // The discount date equals the due date because lastPaymentDate is still
                    // unchanged when both closures run for the same installment.
                    discountDateFunc = () => lastDateFunc();
                    break;

                case "030_DATE":
                    if (!paymentTerms.NextMonthDateDiscount.HasValue || !paymentTerms.NextMonthDateDue.HasValue || paymentTerms.NextMonthDateDiscount <= 0 || paymentTerms.NextMonthDateDue <= 0)
                    {
                        throw new BusinessException("The value of NextMonthDateDiscount or NextMonthDateDue is invalid");
                    }

                    lastDateFunc = () =>
                    {
                        // The day is counted from the first of next month and capped at that
                        // month's last day, so a start of Jan 15 with a due day of 30 yields Feb
                        // 28 in a non-leap year.
                        var lastDayOfNextMonth = new DateTime(date.AddMonths(1).Year, date.AddMonths(1).Month, 1).AddMonths(1).AddDays(-1);
                        var result = new DateTime(date.AddMonths(1).Year, date.AddMonths(1).Month, 1).AddDays(paymentTerms.NextMonthDateDue.Value - 1);
                        return result > lastDayOfNextMonth ? lastDayOfNextMonth : result;
                    };

                    discountDateFunc = () =>
                    {
                        var lastDayOfNextMonth = new DateTime(date.AddMonths(1).Year, date.AddMonths(1).Month, 1).AddMonths(1).AddDays(-1);
                        var result = new DateTime(date.AddMonths(1).Year, date.AddMonths(1).Month, 1).AddDays(paymentTerms.NextMonthDateDiscount.Value - 1);
                        return result > lastDayOfNextMonth ? lastDayOfNextMonth : result;
                    };

                    break;

                case "020_ENDOFMONTH":
                    if (!paymentTerms.EndOfMonthDateDiscount.HasValue || paymentTerms.EndOfMonthDateDiscount <= 0)
                    {
                        throw new BusinessException("The value of EndOfMonthDateDiscount is invalid");
                    }

                    // The due date is always the last day of the month after the start date.
                    lastDateFunc = () => new DateTime(date.AddMonths(1).Year, date.AddMonths(1).Month, 1).AddMonths(1).AddDays(-1);
                    discountDateFunc = () =>
                    {
                        var lastDayOfNextMonth = new DateTime(date.AddMonths(1).Year, date.AddMonths(1).Month, 1).AddMonths(1).AddDays(-1);
                        var result = new DateTime(date.AddMonths(1).Year, date.AddMonths(1).Month, 1).AddDays(paymentTerms.EndOfMonthDateDiscount.Value - 1);
                        return result > lastDayOfNextMonth ? lastDayOfNextMonth : result;
                    };

                    break;

                case "010_DAYS":
                    // Zero days is accepted, which puts the date on the start date itself.
                    if (!paymentTerms.NumberOfDaysDue.HasValue || !paymentTerms.NumberOfDaysDiscount.HasValue || paymentTerms.NumberOfDaysDue < 0 || paymentTerms.NumberOfDaysDiscount < 0)
                    {
                        throw new BusinessException("The value of NumberOfDaysDue or NumberOfDaysDiscount is invalid");
                    }

                    lastDateFunc = () => date.AddDays((int)paymentTerms.NumberOfDaysDue.Value);
                    discountDateFunc = () => date.AddDays((int)paymentTerms.NumberOfDaysDiscount.Value);

                    break;

                default:
                    throw new BusinessException("Unknown PaymentTermType");
            }

            // The discount is taken from the subtotal, or from the total when
            // discountOnTaxAndShipping is set; signs are dropped so the discount is never
            // negative.
            var discount = RoundPaymentAmount((discountOnTaxAndShipping ? Math.Abs(total) : Math.Abs(subTotal)) * (paymentTerms.Discount / 100));
            // Per-installment discount: with a subtotal of 100, 3 payments and 2%, the base 33.34
            // times 0.02 is 0.6668, which rounds to 0.67.
            var discountAmount = RoundPaymentAmount(RoundPaymentAmount((discountOnTaxAndShipping ? Math.Abs(total) : Math.Abs(subTotal)) / numberOfPayments) * (paymentTerms.Discount / 100));

            var payments = new List<TPoco>();
            decimal totalComputed = 0, totalDiscount = 0;

            for (var noPayment = 0; noPayment < numberOfPayments; noPayment++)
            {
                var remainingAmount = total - totalComputed;
                var remainingDiscountAmount = discount - totalDiscount;

                // Negative totals use Max because the installments are negative: -100 over 3 gives
                // -33.33, -33.33, then -33.34 as the remainder.
                amount = noPayment == numberOfPayments - 1 ? remainingAmount : (total < 0 ? Math.Max(remainingAmount, amount) : Math.Min(remainingAmount, amount));
                // Capping by what is left keeps the discount sum at the full discount: 0.67, 0.67,
                // then 0.66 in the example above.
                discountAmount = Math.Min(remainingDiscountAmount, discountAmount);

                totalComputed += amount;
                totalDiscount += discountAmount;

                // Times of day are dropped, so the dates come out at midnight.
                var lastPaymentDueDate = lastDateFunc().Date;
                var payment = new TPoco
                {
                    OwnerId = ownerId,
                    Amount = amount,
                    DiscountAmount = discountAmount,
                    DiscountDate = discountDateFunc().Date,
                    DueDate = lastPaymentDueDate
                };

                payments.Add(payment);
                // This must come after both closure calls, or the discount date would already step
                // on to the next period.
                lastPaymentDate = lastPaymentDueDate;
            }

            return payments;
        }

        private static IEnumerable<TPoco> GeneratePeriodicCalendar<TPoco>(PaymentTermsParam paymentTerms, DateTime paymentsStartDate, decimal total, decimal subTotal, Guid ownerId, int numberOfPaymentIssues = 2, bool discountOnTaxAndShipping = false)
            where TPoco : IPaymentSchedule, new()
        {
            var result = new List<TPoco>();

            // With no calendar lines, an empty schedule is returned.
            if (!paymentTerms.PaymentCalendarLines.Any())
            {
                return result;
            }

            // Lines are sorted by date, and this order decides both how delays chain and which
            // percentage each line gets.
            var orderedCalendarLines = paymentTerms.PaymentCalendarLines.OrderBy(e => e.Date).ToList();
            var previousDate = paymentsStartDate;

            foreach (var calendarLine in orderedCalendarLines)
            {
                var payment = new TPoco { OwnerId = ownerId };
                if (paymentTerms.CalendarDatesFromDelay)
                {
                    // Each delay counts from the previous line's due date, starting from the start
                    // date, not from the line's own date.
                    payment.DueDate = previousDate.AddDays(calendarLine.Delay);
                    payment.DiscountDate = payment.DueDate;
                    previousDate = payment.DueDate;
                }
                else
                {
                    payment.DueDate = calendarLine.Date;
                    // Calendar dates earlier than the start date move forward by one year.
                    if (payment.DueDate < paymentsStartDate)
                    {
                        payment.DueDate = payment.DueDate.AddYears(1);
                    }

                    payment.DiscountDate = payment.DueDate;
                }

                result.Add(payment);
            }

            var paymentsPercents = paymentTerms.CalendarEvenPayments
                ? Enumerable.Repeat(100d / orderedCalendarLines.Count, orderedCalendarLines.Count).ToList()
                : orderedCalendarLines.Select(e => e.Percent).ToList();

            // Amounts are split from the absolute value of total, so every installment here has a
            // non-negative amount.
            var remainingAmount = Math.Abs(total);
            var remainingDiscount = RoundPaymentAmount((discountOnTaxAndShipping ? Math.Abs(total) : Math.Abs(subTotal)) * (paymentTerms.Discount / 100));

            var totalAmount = remainingAmount;
            var totalDiscount = remainingDiscount;
            for (var i = 0; i < orderedCalendarLines.Count - 1; i++)
            {
                // With a total of 100 and three even lines, each of the first two gets 33.34,
                // capped by what remains.
                var normalAmount = RoundPaymentAmount(totalAmount * (decimal)(paymentsPercents[i] / 100d));
                result[i].Amount = Math.Min(normalAmount, remainingAmount);
                remainingAmount = remainingAmount - result[i].Amount;

                var discountAmount = RoundPaymentAmount(totalDiscount * (decimal)(paymentsPercents[i] / 100d));
                result[i].DiscountAmount = Math.Min(discountAmount, remainingDiscount);
                remainingDiscount = remainingDiscount - result[i].DiscountAmount;
            }

            // The last line takes whatever is left, for example 33.32, so rounding up earlier
            // never makes the sum go past the total.
            result.Last().Amount = remainingAmount;
            result.Last().DiscountAmount = remainingDiscount;
            // Dates rolled into the next year can change the order, so the result is sorted again
            // by due date while each amount stays with its line.
            result = result.OrderBy(e => e.DueDate).ToList();
            return result;
        }

        private static DateTime NormalizeDate(DateTime dateTarget, DateTime dateToNormalize)
        {
            // The target's day is applied only when the normalized month has that many days;
            // otherwise the date is returned unchanged.
            return dateTarget.Day == dateToNormalize.Day || DateTime.DaysInMonth(dateToNormalize.Year, dateToNormalize.Month) < dateTarget.Day
                       ? dateToNormalize
                       : new DateTime(dateToNormalize.Year, dateToNormalize.Month, dateTarget.Day);
        }

        private static decimal RoundPaymentAmount(decimal amount)
        {
            // Digits past the third decimal are cut off and the rest is rounded up to cents:
            // 33.3333 becomes 33.34, while -33.3333 becomes -33.33 because rounding up moves
            // toward zero for negatives.
            return Math.Ceiling(Math.Truncate(amount * 1000) / 10) / 100;
        }
    }
}
