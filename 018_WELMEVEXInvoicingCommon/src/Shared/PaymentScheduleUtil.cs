/*
 * Builds an invoice's payment schedule: a list of installments, each with an amount, a cash
 * discount amount, a due date and a discount date, worked out from payment terms, a start date, a
 * total amount and a subtotal. Generate checks the terms and hands calendar terms to a separate
 * routine. For the other types it picks a due-date function and a discount-date function, then
 * loops over the installments. Each installment gets its rounded-up share, and the last one gets
 * the remainder. The periodic date functions read lastPaymentDate, which the loop updates after
 * each installment, so they must be called in loop order.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class PaymentScheduleUtil
    {
        public static IEnumerable<PaymentSchedule> Generate(PaymentTermsParam paymentTerms, DateTime date, decimal amount, decimal subTotal)
        {
            const int numberOfDecimals = 2;

            // Puts the date back on the start date's day of month whenever the target month has
            // that day. For example, start Jan 31: AddMonths(1) gives Feb 28, and since February
            // has fewer than 31 days, Feb 28 is kept. The next step, Feb 28 plus one month, gives
            // Mar 28, which is moved to Mar 31.
            Func<DateTime, DateTime, DateTime> calculateMonthlyPaymentDate = (dueDate, nextPaymentDate) => nextPaymentDate.Day == dueDate.Day || DateTime.DaysInMonth(nextPaymentDate.Year, nextPaymentDate.Month) < dueDate.Day ? nextPaymentDate : new DateTime(nextPaymentDate.Year, nextPaymentDate.Month, dueDate.Day);

            if (paymentTerms == null)
            {
                throw new BusinessException("Invalid method arguments.");
            }

            // Calendar terms bypass the single-payment defaults and the installment loop below.
            if (paymentTerms.Type == "050_CALENDAR")
            {
                return GeneratePaymentScheduleCalendarPaymentTerms(paymentTerms, date, amount, subTotal, numberOfDecimals);
            }

            // These defaults mean every type other than periodic produces exactly one installment
            // for the full amount.
            short numberOfPayements = 1;
            decimal paymentAmount = amount;

            // The periodic closures capture this. While it is null, the first due date is offset
            // from date by i periods. After that, each date steps one period from the previous due
            // date.
            DateTime? lastPaymentDate = null;

            Func<DateTime> calculateNextDueDate = () => DateTime.Today;
            Func<DateTime> calculateDiscountDate = () => DateTime.Today;

            List<PaymentSchedule> paymentSchedules = new List<PaymentSchedule>();

            switch (paymentTerms.Type)
            {
                case "040_PERIODIC":

                    if (paymentTerms.PeriodicNumberOfPayments == null || paymentTerms.PeriodicNumberOfPayments < 1)
                    {
                        throw new BusinessException("Value of PeriodicNumberOfPayments is invalid");
                    }

                    numberOfPayements = paymentTerms.PeriodicNumberOfPayments ?? 1;
                    // Each installment's share is rounded up to cents. For amount 100 over 3
                    // payments, 33.333… becomes 33.34, and the loop then yields 33.34, 33.34 and
                    // 33.32.
                    paymentAmount = Math.Ceiling((amount / numberOfPayements) * (decimal)Math.Pow(10.0, numberOfDecimals)) / (decimal)Math.Pow(10.0, numberOfDecimals);

                    // This is the number of periods before the first payment, defaulting to one.
                    short i = paymentTerms.PeriodicFirstPaymentIn ?? 1;

                    switch (paymentTerms.PeriodicFrequency)
                    {
                        case "060_BIANNUAL":
                            // The first due date is 6*i months after date, and later ones are six
                            // months after the previous one. Each is realigned to date's day of
                            // month.
                            calculateNextDueDate = () => calculateMonthlyPaymentDate(date, lastPaymentDate == null ? date.AddMonths(i * 6) : lastPaymentDate.Value.AddMonths(6));
                            break;

                        case "050_QUARTERLY":
                            calculateNextDueDate = () => calculateMonthlyPaymentDate(date, lastPaymentDate == null ? date.AddMonths(i * 3) : lastPaymentDate.Value.AddMonths(3));
                            break;

                        case "040_MONTHLY":
                            calculateNextDueDate = () => calculateMonthlyPaymentDate(date, lastPaymentDate == null ? date.AddMonths(i) : lastPaymentDate.Value.AddMonths(1));
                            break;

                        // Counts two-week periods from date, using the same first-then-step
                        // pattern as the weekly and daily cases.
                        case "030_BIWEEKLY":
                            // The first biweekly payment is counted in two-week periods (14 * i).
                            // Later payments step by 14 days.
                            calculateNextDueDate = () => lastPaymentDate == null ? date.AddDays(14 * i) : lastPaymentDate.Value.AddDays(14);
                            break;

                        case "020_WEEKLY":
                            calculateNextDueDate = () => lastPaymentDate == null ? date.AddDays(7 * i) : lastPaymentDate.Value.AddDays(7);
                            break;

                        case "010_DAILY":
                            // The first payment comes i days after date. Later payments step by
                            // DailyPaymentInterval, or by one day when it is null, so the interval
                            // does not affect the first payment.
                            calculateNextDueDate = () => lastPaymentDate == null ? date.AddDays(1 * i) : lastPaymentDate.Value.AddDays(paymentTerms.DailyPaymentInterval ?? 1);
                            break;
                    }

                    // The discount date equals the due date here. The loop calls this before
                    // updating lastPaymentDate, so it recomputes the same date that was just used
                    // for the due date.
                    calculateDiscountDate = () => calculateNextDueDate();
                    break;

                case "030_DATE":

                    // Both day numbers must be set and positive.
                    if (paymentTerms.NextMonthDateDiscount == null || paymentTerms.NextMonthDateDue == null || paymentTerms.NextMonthDateDiscount <= 0 || paymentTerms.NextMonthDateDue <= 0)
                    {
                        throw new BusinessException("The value of NextMonthDateDiscount or NextMonthDateDue is invalid");
                    }

                    calculateNextDueDate = () =>
                    {
                        DateTime startDate = date.AddMonths(1);
                        DateTime startOfNextMonth = new DateTime(startDate.Year, startDate.Month, 1);
                        DateTime lastDayOfNextMonth = startOfNextMonth.AddMonths(1).AddDays(-1);

                        // Takes day NextMonthDateDue of the month after date, capped at that
                        // month's last day. For example, date Jan 15 with a due day of 31 gives
                        // Feb 1 plus 30 days, which is Mar 3; since that is past Feb 28, Feb 28 is
                        // returned.
                        DateTime nextMonthDueDate = startOfNextMonth.AddDays((paymentTerms.NextMonthDateDue.Value - 1));

                        return nextMonthDueDate < lastDayOfNextMonth ? nextMonthDueDate : lastDayOfNextMonth;
                    };

                    calculateDiscountDate = () =>
                    {
                        DateTime startDate = date.AddMonths(1);
                        DateTime startOfNextMonth = new DateTime(startDate.Year, startDate.Month, 1);
                        DateTime lastDayOfNextMonth = startOfNextMonth.AddMonths(1).AddDays(-1);

                        // Uses the same capping as the due date, applied to NextMonthDateDiscount.
                        DateTime nextMonthDiscountDate = startOfNextMonth.AddDays((paymentTerms.NextMonthDateDiscount.Value - 1));

                        return nextMonthDiscountDate < lastDayOfNextMonth ? nextMonthDiscountDate : lastDayOfNextMonth;
                    };
                    break;

                case "020_ENDOFMONTH":

                    if (paymentTerms.EndOfMonthDateDiscount == null || paymentTerms.EndOfMonthDateDiscount <= 0)
                    {
                        throw new BusinessException("The value of EndOfMonthDateDiscount is invalid");
                    }

                    // The due date is always the last day of the month after date. Jan 31 becomes
                    // Feb 28, then Feb 1, then Feb 28.
                    calculateNextDueDate = () =>
                    {
                        DateTime startDate = date.AddMonths(1);
                        DateTime startOfNextMonth = new DateTime(startDate.Year, startDate.Month, 1);

                        DateTime lastDayOfNextMonth = startOfNextMonth.AddMonths(1).AddDays(-1);
                        return lastDayOfNextMonth;
                    };

                    calculateDiscountDate = () =>
                    {
                        DateTime startDate = date.AddMonths(1);
                        DateTime startOfNextMonth = new DateTime(startDate.Year, startDate.Month, 1);
                        DateTime lastDayOfNextMonth = startOfNextMonth.AddMonths(1).AddDays(-1);

                        // The discount day within next month is capped at its last day, as in the
                        // date-based terms.
                        DateTime endOfNextMonthDiscountDate = startOfNextMonth.AddDays((paymentTerms.EndOfMonthDateDiscount.Value - 1));

                        return endOfNextMonthDiscountDate < lastDayOfNextMonth ? endOfNextMonthDiscountDate : lastDayOfNextMonth;
                    };
                    break;

                case "010_DAYS":

                    // Unlike the other types, zero is accepted here, which makes the payment due,
                    // or discountable, on date itself.
                    if (paymentTerms.NumberOfDaysDue == null || paymentTerms.NumberOfDaysDiscount == null || paymentTerms.NumberOfDaysDue < 0 || paymentTerms.NumberOfDaysDiscount < 0)
                    {
                        throw new BusinessException("The value of NumberOfDaysDue or NumberOfDaysDiscount is invalid");
                    }

                    calculateNextDueDate = () => date.AddDays(paymentTerms.NumberOfDaysDue.Value);
                    calculateDiscountDate = () => date.AddDays(paymentTerms.NumberOfDaysDiscount.Value);
                    break;

                default:
                    throw new BusinessException("Unknown PaymentTermType");
            }

            // Calculate payments
            decimal remainingAmount = 0;
            decimal remainingCashDiscount = 0;

            // The total cash discount is subTotal times the Discount percent, rounded up to cents.
            // For example, a subtotal of 1000 at 2.5 gives 25.00.
            var baseDiscountedAmount = Math.Ceiling(((subTotal * (paymentTerms.Discount / 100m))) * ((decimal)Math.Pow(10.0, numberOfDecimals))) / (decimal)Math.Pow(10.0, numberOfDecimals);
            // The per-installment discount rounds the subtotal share up to cents, then rounds that
            // share's discount up again. For a subtotal of 100 over 3 payments at 2%: 33.34 × 0.02
            // = 0.6668, which becomes 0.67, and the loop yields 0.67, 0.67 and 0.66.
            var paymentDiscountedAmount = Math.Ceiling((Math.Ceiling((subTotal / numberOfPayements) * ((decimal)Math.Pow(10.0, numberOfDecimals))) / (decimal)Math.Pow(10.0, numberOfDecimals)) * (paymentTerms.Discount / 100m) * ((decimal)Math.Pow(10.0, numberOfDecimals))) / (decimal)Math.Pow(10.0, numberOfDecimals);

            // This loop runs once unless the terms are periodic.
            for (int i = 0; i < numberOfPayements; i++)
            {
                decimal amt = amount - remainingAmount;
                decimal discAmt = baseDiscountedAmount - remainingCashDiscount;

                // The last installment takes whatever is left, so the installments sum exactly to
                // amount. Earlier installments take the rounded share but never more than what
                // remains. For negative amounts, Max is used in place of Min, because the values
                // move toward zero from below.
                paymentAmount = i == numberOfPayements - 1 ? amt : (amount < 0 ? Math.Max(amt, paymentAmount) : Math.Min(amt, paymentAmount));
                // Applies the same remainder rule to the discount, signed by subTotal and capped
                // by baseDiscountedAmount.
                paymentDiscountedAmount = i == numberOfPayements - 1 ? discAmt : (subTotal < 0 ? Math.Max(discAmt, paymentDiscountedAmount) : Math.Min(discAmt, paymentDiscountedAmount));

                remainingAmount += paymentAmount;
                remainingCashDiscount += paymentDiscountedAmount;

                // Must run before lastPaymentDate is assigned, because the periodic functions rely
                // on the previous due date.
                DateTime dueDate = calculateNextDueDate().Date;

                paymentSchedules.Add(new PaymentSchedule() { Amount = paymentAmount, DiscountAmount = paymentDiscountedAmount, DiscountDate = calculateDiscountDate().Date, DueDate = dueDate });
                lastPaymentDate = dueDate;
            }

            return paymentSchedules;
        }

        /// <summary>
        /// Gives each calendar line one installment. Amounts come from each line's Percent, or from
        /// equal shares when CalendarEvenPayments is set, and the last installment absorbs the
        /// rounding.
        /// </summary>
        private static IEnumerable<PaymentSchedule> GeneratePaymentScheduleCalendarPaymentTerms(PaymentTermsParam paymentTerms, DateTime date, decimal amount, decimal subTotal, int numberOfDecimals)
        {

            List<PaymentSchedule> paymentSchedules = new List<PaymentSchedule>();

            // Returns an empty list early; without this, the Last() calls below would throw on an
            // empty schedule.
            if (!paymentTerms.PaymentCalendarLines.Any())
            {
                return paymentSchedules;
            }

            // Lines are processed in Date order, which also sets the order in which delays
            // accumulate.
            List<PaymentCalendarLine> paymentLines = paymentTerms.PaymentCalendarLines.OrderBy(_ => _.Date).ToList();

            DateTime newDueDate = date;

            foreach (PaymentCalendarLine paymentLine in paymentLines)
            {
                PaymentSchedule paymentSchedule = new PaymentSchedule();

                // Delays are cumulative: each due date is the previous one plus the line's Delay,
                // starting from date. For example, date Mar 1 with delays of 30 and 30 gives Mar
                // 31, then Apr 30.
                if (paymentTerms.CalendarDatesFromDelay)  //Date de calcul en fonction du délai
                {
                    paymentSchedule.DueDate = newDueDate.AddDays(paymentLine.Delay);
                    paymentSchedule.DiscountDate = paymentSchedule.DueDate;
                    newDueDate = paymentSchedule.DueDate;
                }
                else
                {
                    paymentSchedule.DueDate = paymentLine.Date;

                    // A fixed date before date is moved forward by exactly one year, and only
                    // once.
                    if (paymentSchedule.DueDate < date)
                    {
                        paymentSchedule.DueDate = paymentSchedule.DueDate.AddYears(1);
                    }

                    paymentSchedule.DiscountDate = paymentSchedule.DueDate;
                }

                paymentSchedules.Add(paymentSchedule);
            }

            // With even payments, each line gets 100/n percent; otherwise the lines' own percents
            // are used as given.
            List<double> calendarPercents = paymentTerms.CalendarEvenPayments ? Enumerable.Repeat(100d / paymentLines.Count, paymentLines.Count).ToList() : paymentLines.Select(_ => _.Percent).ToList();

            decimal remainingAmount = amount;
            decimal baseDiscountedAmount = Math.Ceiling(((subTotal * (paymentTerms.Discount / 100m))) * ((decimal)Math.Pow(10.0, numberOfDecimals))) / (decimal)Math.Pow(10.0, numberOfDecimals);

            decimal remainingCashDiscount = baseDiscountedAmount;

            // Every line except the last gets its percent of the amount and of the discount,
            // rounded up to cents. With three even lines on 100, the first two get 33.34 each.
            for (int i = 0; i < paymentLines.Count - 1; i++)
            {
                var payAmount = Math.Ceiling((amount * (decimal)(calendarPercents[i] / 100.00)) * (decimal)Math.Pow(10.0, numberOfDecimals)) / (decimal)Math.Pow(10.0, numberOfDecimals);
                paymentSchedules[i].Amount = payAmount;
                remainingAmount -= payAmount;

                var payAmountDisc = Math.Ceiling((baseDiscountedAmount * (decimal)(calendarPercents[i] / 100.00)) * (decimal)Math.Pow(10.0, numberOfDecimals)) / (decimal)Math.Pow(10.0, numberOfDecimals);
                paymentSchedules[i].DiscountAmount = payAmountDisc;
                remainingCashDiscount -= payAmountDisc;
            }

            // The final installment receives the leftover amount, 33.32 in that example, so the
            // totals match amount and baseDiscountedAmount exactly.
            paymentSchedules.Last().Amount = remainingAmount;
            paymentSchedules.Last().DiscountAmount = remainingCashDiscount;

            return paymentSchedules;
        }
    }

}
