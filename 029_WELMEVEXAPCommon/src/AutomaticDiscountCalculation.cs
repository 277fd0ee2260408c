/*
 * Works out, for an accounts-payable entry and a planned payment date, the due date, automatic
 * discount, amount to pay, open balance and discount still unused in the current payment schedule.
 * The public method passes the entry and its earlier payment lines to the private calculator. That
 * calculator picks the schedule the payment falls under. It then measures the discount already
 * taken in that schedule's window. Finally it splits what is owed up to that schedule into
 * discount and payment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.AP.Common
{
    public class AutomaticDiscountCalculation
    {
        public AutomaticDiscountCalculation()
        {
        }

        public static void CalculateAutomaticDiscount(AutomaticDiscountEntryInfo adEntryInfo, DateTime paymentDate, out DateTime dueDate,
                                                      out decimal automaticDiscount, out decimal paymentAmount, out decimal balance,
                                                      out decimal discountLeftInCurrentSchedule)
        {
            InternalCalculateAutomaticDiscount(paymentDate, adEntryInfo.Entry, adEntryInfo.PaymentLines, out dueDate, out automaticDiscount,
                                               out paymentAmount, out balance, out discountLeftInCurrentSchedule);
        }

        private static void InternalCalculateAutomaticDiscount(DateTime paymentDate, APEntry entry, IEnumerable<APPaymentLine> previousPaymentLines,
                                                               out DateTime dueDate, out decimal automaticDiscount, out decimal paymentAmount,
                                                               out decimal balance, out decimal discountLeftInCurrentSchedule)
        {
            decimal documentTotalAmount = Math.Abs(entry.Total);
            // Amount, discount and write-off on each earlier line all reduce what is owed, so
            // balance is the total minus all three.
            decimal paidAmount = Math.Abs(previousPaymentLines.Sum(c => c.Amount + c.Discount + c.WriteOff));

            balance = documentTotalAmount - paidAmount;

            // With no schedules, the whole balance is payable by the entry date and no discount
            // applies.
            if (!entry.APPaymentSchedules.Any())
            {
                dueDate = entry.Date;
                automaticDiscount = 0.0m;
                paymentAmount = balance;
                discountLeftInCurrentSchedule = 0.0m;

                return;
            }

            var paymentSchedules = entry.APPaymentSchedules.OrderBy(sp => sp.DueDate).ToList();

            // Schedules due Mar 1 and Apr 1 with payment on Mar 15 select Apr 1. Payment on May 1
            // matches none and falls back to the last schedule.
            var currentSchedulePayment = paymentSchedules.FirstOrDefault(sp => sp.DueDate >= paymentDate);

            if (currentSchedulePayment == null)
            {
                currentSchedulePayment = paymentSchedules.Last();
            }

            dueDate = currentSchedulePayment.DueDate;


            // The window of the current schedule runs from the previous due date, exclusive, to
            // its own due date. When it is the first schedule, it starts at DateTime.MinValue.
            var previousSchedulePayment = paymentSchedules.LastOrDefault(sp => sp.DueDate < currentSchedulePayment.DueDate);
            DateTime previousScheduleDate = previousSchedulePayment == null ? DateTime.MinValue : previousSchedulePayment.DueDate;

            discountLeftInCurrentSchedule = currentSchedulePayment.DiscountAmount -
                                           previousPaymentLines.Where(pl => pl.APPayment.Date > previousScheduleDate && pl.APPayment.Date <= currentSchedulePayment.DueDate).Sum(l => l.Discount);

            if (discountLeftInCurrentSchedule < 0)
            {
                discountLeftInCurrentSchedule = 0.0m;
            }

            // Only reached after the fallback to the last schedule, when that schedule is overdue:
            // no discount, and the full balance is due.
            if (currentSchedulePayment.DueDate < paymentDate)
            {
                dueDate = currentSchedulePayment.DueDate;
                automaticDiscount = 0.0m;
                paymentAmount = balance;

                return;
            }

            // Sums schedule amounts up to the current one and subtracts everything paid by its due
            // date. Schedules of 100 and 100 with 60 paid before the first give 200 - 60 = 140 for
            // the second.
            decimal remainingTotalToPay = paymentSchedules.TakeWhile(sp => sp.DueDate <= currentSchedulePayment.DueDate).Sum(sp => sp.Amount);
            remainingTotalToPay -= previousPaymentLines.Where(pl => pl.APPayment.Date <= currentSchedulePayment.DueDate).Sum(pl => pl.Amount + pl.Discount + pl.WriteOff);

            // If that figure plus all payments would exceed the document total, payment is capped
            // at the rest of the total and no discount is given.
            if (remainingTotalToPay + previousPaymentLines.Sum(pl => pl.Amount + pl.Discount + pl.WriteOff) > documentTotalAmount)
            {
                remainingTotalToPay = documentTotalAmount - previousPaymentLines.Sum(pl => (pl.Amount + pl.Discount + pl.WriteOff));

                automaticDiscount = 0.0m;
                paymentAmount = remainingTotalToPay;

                return;
            }

            decimal availableDiscount = currentSchedulePayment.DiscountAmount;
            var currentSchedulePaymentLines = previousPaymentLines.Where(pl => pl.APPayment.Date > previousScheduleDate && pl.APPayment.Date <= currentSchedulePayment.DueDate);
            availableDiscount -= currentSchedulePaymentLines.Sum(pl => pl.Discount);

            // The discount is lost if the payment, or any payment already in the window, is after
            // the discount date, or if it is already overdrawn.
            if (paymentDate > currentSchedulePayment.DiscountDate || currentSchedulePaymentLines.Any(pl => pl.APPayment.Date > currentSchedulePayment.DiscountDate) || availableDiscount < 0)
            {
                availableDiscount = 0.0m;
            }

            if (remainingTotalToPay <= 0)
            {
                automaticDiscount = 0.0m;
                paymentAmount = 0.0m;

                return;
            }

            // A remainder no larger than the discount is settled entirely by discount.
            if (remainingTotalToPay <= availableDiscount)
            {
                automaticDiscount = remainingTotalToPay;
                paymentAmount = 0.0m;

                return;
            }

            // With 140 remaining and 5 available, the discount is 5 and the payment 135.
            automaticDiscount = availableDiscount;
            paymentAmount = remainingTotalToPay - automaticDiscount;
        }
    }
}
