/*
 * Builds the payment schedule lines for an accounts-payable entry from its payment terms. For the
 * calendar type it hands off to a separate routine that places one line per calendar line and
 * splits the amounts by percentage. For every other type it picks two date closures, one for the
 * due date and one for the discount date, then splits the total and the discount into equal
 * installments over a loop. In the periodic case the due-date closures read a captured last due
 * date that the loop updates after each line, so each call depends on the line before it. Amounts
 * are rounded up to the currency's number of digits, and the last line takes whatever remains.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.AP.Common.Util
{
    /// <summary>
    /// Holds no state; each call works only on its arguments, and the returned lines point back to
    /// the transaction but have no ids of their own.
    /// </summary>
    public class APEntryHelper
    {
        /// <summary>Generates and returns payment schedule for payment terms and transaction.</summary>
        /// <param name="paymentTerms">Payment terms</param>
        /// <param name="transaction">AP entry transaction</param>
        /// <param name="discountOnTaxAndShipping">Indicates if including taxes in discount calculation.</param>
        /// <returns>Payment schedule without id's set in items.</returns>
        public IEnumerable<APPaymentSchedule> GeneratePaymentSchedule(PaymentTermsParam paymentTerms, APEntry transaction, bool discountOnTaxAndShipping)
        {
            if (paymentTerms == null || transaction == null)
            {
                throw new BusinessException("Invalid method arguments.");
            }

            // The currency's NumberOfDigits drives all the rounding below, including on the
            // calendar path, so this check must stay ahead of the calendar branch.
            if (transaction.Currency == null)
            {
                throw new BusinessException("Currency not set in transaction.");
            }

            if (paymentTerms.Type == "050_CALENDAR")
            {
                    return GeneratePaymentScheduleForCalendarPaymentTerms(paymentTerms, transaction, discountOnTaxAndShipping);
            }

            // These defaults fit the non-periodic types: one line for the full absolute total, so
            // a negative total still gives positive amounts.
            var numberOfPayments = (short)1;
            var singleLigneAmount = Math.Abs(transaction.Total);
            // The due-date closures capture this local, and the loop sets it after each line; it
            // stays null only while the first periodic due date is being worked out.
            DateTime? lastPaymentDueDate = null;
            Func<DateTime> dueDatCalcFunc = () => DateTime.Today;
            Func<DateTime> discountDateCalcFunc = () => DateTime.Today;

            switch (paymentTerms.Type)
            {
                case "040_PERIODIC":
                    if (paymentTerms.PeriodicNumberOfPayments == null || paymentTerms.PeriodicNumberOfPayments < 1)
                    {
                        throw new BusinessException("Value of PeriodicNumberOfPayments is invalid");
                    }

                    numberOfPayments = paymentTerms.PeriodicNumberOfPayments ?? 1;

                    // Rounds the installment up to the currency's precision, so early lines may be
                    // slightly larger. For example, 100.00 over 3 payments with 2 digits gives
                    // 3333.33…, which rounds up to 3334 and becomes 33.34.
                    singleLigneAmount = Math.Ceiling(Math.Abs(transaction.Total) / numberOfPayments * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);

                    // This is the number of periods before the first payment; the first due date
                    // is the transaction date plus delay times the period length.
                    var delay = paymentTerms.PeriodicFirstPaymentIn ?? 1;

                    if (paymentTerms.PeriodicFrequency == "060_BIANNUAL")
                    {
                        // AddMonths clamps to shorter months, so SyncDayOfMonth puts back the
                        // transaction's day of month when the target month has enough days.
                        dueDatCalcFunc = () => SyncDayOfMonth(transaction.Date, lastPaymentDueDate.HasValue ? lastPaymentDueDate.Value.AddMonths(6) : transaction.Date.AddMonths(delay * 6));

                    }
                    else if (paymentTerms.PeriodicFrequency == "050_QUARTERLY")
                    {
                        dueDatCalcFunc = () => SyncDayOfMonth(transaction.Date, lastPaymentDueDate.HasValue ? lastPaymentDueDate.Value.AddMonths(3) : transaction.Date.AddMonths(delay * 3));

                    }
                    else if (paymentTerms.PeriodicFrequency == "040_MONTHLY")
                    {
                        dueDatCalcFunc = () => SyncDayOfMonth(transaction.Date, lastPaymentDueDate.HasValue ? lastPaymentDueDate.Value.AddMonths(1) : transaction.Date.AddMonths(delay));

                    }
                    else if (paymentTerms.PeriodicFrequency == "030_BIWEEKLY")
                    {
                        dueDatCalcFunc = () => lastPaymentDueDate.HasValue ? lastPaymentDueDate.Value.AddDays(14) : transaction.Date.AddDays(delay * 14);

                    }
                    else if (paymentTerms.PeriodicFrequency == "020_WEEKLY")
                    {
                        dueDatCalcFunc = () => lastPaymentDueDate.HasValue ? lastPaymentDueDate.Value.AddDays(7) : transaction.Date.AddDays(delay * 7);

                    }
                    else if (paymentTerms.PeriodicFrequency == "010_DAILY")
                    {
                        // For daily terms the first payment comes delay days after the
                        // transaction. Each later payment comes DailyPaymentInterval days after
                        // the previous one, or one day if that value is null.
                        dueDatCalcFunc = () => lastPaymentDueDate.HasValue ? lastPaymentDueDate.Value.AddDays(paymentTerms.DailyPaymentInterval ?? 1) : transaction.Date.AddDays(delay);

                    }

                    // In the loop the discount date is read inside the object initializer, before
                    // lastPaymentDueDate is updated, so it gets the same date as that line's due
                    // date.
                    discountDateCalcFunc = () => dueDatCalcFunc();
                    break;
                case "030_DATE":
                    // Day numbers must be positive. A day past the end of the next month is
                    // clamped by the closures below.
                    if (paymentTerms.NextMonthDateDiscount == null || paymentTerms.NextMonthDateDue == null || paymentTerms.NextMonthDateDiscount <= 0 || paymentTerms.NextMonthDateDue <= 0)
                    {
                        throw new BusinessException("The value of NextMonthDateDiscount or NextMonthDateDue is invalid");
                    }

                    dueDatCalcFunc = () =>
                    {
                        var nextCalendarMonth = transaction.Date.AddMonths(1);
                        var firstDayOfMonth = new DateTime(nextCalendarMonth.Year, nextCalendarMonth.Month, 1);
                        var lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                        // For example, with a transaction date in January 2023 and a due day of
                        // 31, this gives February 1 plus 30 days, which is March 3. That is later
                        // than February 28, so February 28 is returned.
                        var payDate = firstDayOfMonth.AddDays(paymentTerms.NextMonthDateDue.Value - 1);

                        return payDate < lastDayOfMonth ? payDate : lastDayOfMonth;
                    };

                    discountDateCalcFunc = () =>
                    {
                        var nextCalendarMonth = transaction.Date.AddMonths(1);
                        var firstDayOfMonth = new DateTime(nextCalendarMonth.Year, nextCalendarMonth.Month, 1);
                        var lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                        var payDate = firstDayOfMonth.AddDays(paymentTerms.NextMonthDateDiscount.Value - 1);

                        return payDate < lastDayOfMonth ? payDate : lastDayOfMonth;
                    };

                    break;
                case "020_ENDOFMONTH":
                    if (paymentTerms.EndOfMonthDateDiscount == null || paymentTerms.EndOfMonthDateDiscount <= 0)
                    {
                        throw new BusinessException("The value of EndOfMonthDateDiscount is invalid");
                    }

                    dueDatCalcFunc = () =>
                    {
                        // The due date is always the last day of the month after the transaction
                        // date. Only the discount day is configurable, so only it is checked
                        // above.
                        var nextCalendarMonth = transaction.Date.AddMonths(1);
                        var firstDayOfMonth = new DateTime(nextCalendarMonth.Year, nextCalendarMonth.Month, 1);

                        return firstDayOfMonth.AddMonths(1).AddDays(-1);
                    };

                    discountDateCalcFunc = () =>
                    {
                        var nextCalendarMonth = transaction.Date.AddMonths(1);
                        var firstDayOfMonth = new DateTime(nextCalendarMonth.Year, nextCalendarMonth.Month, 1);
                        var lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                        var payDate = firstDayOfMonth.AddDays(paymentTerms.EndOfMonthDateDiscount.Value - 1);
                        return payDate < lastDayOfMonth ? payDate : lastDayOfMonth;
                    };
                    break;
                case "010_DAYS":
                    // Zero is allowed here, meaning payment or discount on the transaction date
                    // itself.
                    if (paymentTerms.NumberOfDaysDue == null || paymentTerms.NumberOfDaysDiscount == null || paymentTerms.NumberOfDaysDue < 0 || paymentTerms.NumberOfDaysDiscount < 0)
                    {
                        throw new BusinessException("The value of NumberOfDaysDue or NumberOfDaysDiscount is invalid");
                    }

                    dueDatCalcFunc = () =>
                    {
                        return transaction.Date.AddDays(paymentTerms.NumberOfDaysDue.Value);
                    };

                    discountDateCalcFunc = () =>
                    {
                        return transaction.Date.AddDays(paymentTerms.NumberOfDaysDiscount.Value);
                    };


                    break;
                default: throw new BusinessException("Unknown PaymentTermType");
            }

            decimal discountAmount;

            // The discount percentage is applied to the absolute total when it includes tax and
            // shipping, and to the absolute subtotal otherwise. Either way it is rounded up, so
            // 2.5% of 80.00 gives 2.00.
            if (discountOnTaxAndShipping)
            {
                discountAmount = Math.Ceiling(Math.Abs(transaction.Total) * (paymentTerms.Discount / 100.00m) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
            }
            else
            {
                discountAmount = Math.Ceiling(Math.Abs(transaction.SubTotal) * (paymentTerms.Discount / 100.00m) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
            }

            // The per-line discount is rounded up the same way as the per-line amount, and the
            // loop below trims the final line so the sum matches discountAmount.
            var singleLigneWithDiscountAmount = Math.Ceiling((discountAmount / numberOfPayments * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits))) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);

            var newPaymentSchedules = new List<APPaymentSchedule>();

            var sumOfPaymentSchedules = 0.00m;
            var sumOfDiscountPaymentSchedules = 0.00m;
            // Non-periodic types always run this loop once.
            for (var i = 0; i < numberOfPayments; i++)
            {
                var currentLigneAmount = Math.Abs(transaction.Total) - sumOfPaymentSchedules;
                var currentLigneWithDiscountAmount = discountAmount - sumOfDiscountPaymentSchedules;

                // Caps each line at what is left, so the rounding-up surplus comes off the last
                // line. With 33.34 per line, the third line becomes min(100.00 − 66.68, 33.34) =
                // 33.32.
                singleLigneAmount = Math.Min(currentLigneAmount, singleLigneAmount);
                singleLigneWithDiscountAmount = Math.Min(currentLigneWithDiscountAmount, singleLigneWithDiscountAmount);

                sumOfPaymentSchedules += singleLigneAmount;
                sumOfDiscountPaymentSchedules += singleLigneWithDiscountAmount;

                // Stored before the initializer so the same value can become lastPaymentDueDate
                // after the line is added.
                var dueDate = dueDatCalcFunc().Date;

                newPaymentSchedules.Add(new APPaymentSchedule()
                {
                    Amount = singleLigneAmount,
                    APEntry = transaction,
                    APEntryId = transaction.Id,
                    DiscountAmount = singleLigneWithDiscountAmount,
                    DiscountDate = discountDateCalcFunc().Date,
                    DueDate = dueDate,
                });

                lastPaymentDueDate = dueDate;
            }

            return newPaymentSchedules;
        }

        private IEnumerable<APPaymentSchedule> GeneratePaymentScheduleForCalendarPaymentTerms(PaymentTermsParam paymentTerms, APEntry transaction, bool discountOnTaxAndShipping)
        {

            // Sorting by date below sets both the order of the lines and which line takes the
            // remainder amounts.
            if (!paymentTerms.PaymentCalendarLines.Any())
            {
                throw new BusinessException("Payment calendar is empty");
            }

            List<APPaymentSchedule> newPaymentSchedules = new List<APPaymentSchedule>();

            var paymentCalendarLines = paymentTerms.PaymentCalendarLines.OrderBy(x => x.Date).ToList();

            // When dates come from delays, each line's delay counts from the previous line's due
            // date. For example, delays of 30 and 30 give the transaction date plus 30, then plus
            // 60.
            var newDueDate = transaction.Date;

            foreach (var line in paymentCalendarLines)
            {
                var newPaymentSchedule = new APPaymentSchedule()
                {
                    APEntry = transaction,
                    APEntryId = transaction.Id
                };

                if (paymentTerms.CalendarDatesFromDelay)
                {
                    newPaymentSchedule.DueDate = newDueDate.AddDays(line.Delay);
                    newPaymentSchedule.DiscountDate = newPaymentSchedule.DueDate;
                    newDueDate = newPaymentSchedule.DueDate;
                }
                else
                {
                    newPaymentSchedule.DueDate = line.Date;

                    // A fixed calendar date before the transaction date is pushed one year
                    // forward. Lines are still matched to percents in their date order, not in the
                    // order of the shifted dates.
                    if (newPaymentSchedule.DueDate < transaction.Date)
                    {
                        newPaymentSchedule.DueDate = newPaymentSchedule.DueDate.AddYears(1);
                    }

                    newPaymentSchedule.DiscountDate = newPaymentSchedule.DueDate;
                }

                newPaymentSchedules.Add(newPaymentSchedule);
            }

            // Percents are doubles. With even payments each of n lines gets 100/n; otherwise each
            // line uses its own Percent, in the sorted order.
            var percents = paymentTerms.CalendarEvenPayments ? Enumerable.Repeat(100.0 / paymentCalendarLines.Count, paymentCalendarLines.Count).ToList() : paymentCalendarLines.Select(x => x.Percent).ToList();
            var total = Math.Abs(transaction.Total);
            var discountTotal = Math.Ceiling((discountOnTaxAndShipping ? total : Math.Abs(transaction.SubTotal)) * (paymentTerms.Discount / 100.00m) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
            var totalAmount = total;
            var discountTotalAmount = discountTotal;

            // Every line but the last is rounded up on its own. Three even lines on 100.00 give
            // 33.34 and 33.34.
            for (int i = 0; i < paymentCalendarLines.Count - 1; i++)
            {
                var amount = Math.Ceiling(total * (decimal)(percents[i] / 100.0) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
                newPaymentSchedules[i].Amount = amount;
                totalAmount = totalAmount - amount;

                var discountAmount = Math.Ceiling(discountTotal * (decimal)(percents[i] / 100.0) * (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits)) / (decimal)Math.Pow(10, transaction.Currency.NumberOfDigits);
                newPaymentSchedules[i].DiscountAmount = discountAmount;
                discountTotalAmount = discountTotalAmount - discountAmount;
            }

            // The last line takes what is left of the total and of the discount, here 33.32. This
            // makes the lines add up to the rounded totals whatever the percents sum to.
            newPaymentSchedules.Last().Amount = totalAmount;
            newPaymentSchedules.Last().DiscountAmount = discountTotalAmount;

            return newPaymentSchedules;
        }

        /// <summary>Syncs day of month of source and input dates. Example: 30APR2022.SyncDayOfMonth(28FEB2023) -> 28FEB2023 </summary>
        /// <param name="sourceDate">Source date to sync</param>
        /// <param name="syncDate">Data to sync with</param>
        /// <returns>Date synced.</returns>
        private DateTime SyncDayOfMonth(DateTime sourceDate, DateTime syncDate)
        {
            // The sync date is kept when its day already matches, or when its month is too short
            // for the source day. For example, a source day of 31 with February 28 stays February
            // 28, while a source day of 31 with March 28 becomes March 31.
            if (syncDate.Day == sourceDate.Day || System.DateTime.DaysInMonth(syncDate.Year, syncDate.Month) < sourceDate.Day)
            {
                return syncDate;
            }

            return new DateTime(syncDate.Year, syncDate.Month, sourceDate.Day);
        }
    }
}
