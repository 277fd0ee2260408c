/*
 * Builds a copy of a PaymentTermsParam that shares no calendar-line objects with the source. The
 * copy's lines can therefore be edited without touching the original. A null source gives a null
 * copy.
 */
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common
{
    /// @cond PrivateAPI
    public static class PaymentTermsParamExtensions
    {
        /// <summary>
        /// Clones the payment terms param.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public static PaymentTermsParam ClonePaymentTermsParam(this PaymentTermsParam item)
        {
            if (item == null)
                return null;

            // Copies each listed scalar term by assignment. Any property not listed here keeps the
            // new object's default value.
            var paymentTermsParam = new PaymentTermsParam
            {
                Type = item.Type,
                PeriodicFrequency = item.PeriodicFrequency,
                DailyPaymentInterval = item.DailyPaymentInterval,
                Discount = item.Discount,
                EndOfMonthDateDiscount = item.EndOfMonthDateDiscount,
                NextMonthDateDiscount = item.NextMonthDateDiscount,
                NextMonthDateDue = item.NextMonthDateDue,
                NumberOfDaysDiscount = item.NumberOfDaysDiscount,
                NumberOfDaysDue = item.NumberOfDaysDue,
                PeriodicFirstPaymentIn = item.PeriodicFirstPaymentIn,
                PeriodicNumberOfPayments = item.PeriodicNumberOfPayments,
                CalendarEvenPayments = item.CalendarEvenPayments,
                CalendarDatesFromDelay = item.CalendarDatesFromDelay
            };

            // Each calendar line is recreated with its Date, Delay and Percent, then appended in
            // order to the new object's PaymentCalendarLines. That collection must already exist
            // after construction, and a null list on the source would throw here.
            foreach (var paymentCalculationLine in item.PaymentCalendarLines)
            {
                var newCalculationLine = new PaymentCalendarLine();
                newCalculationLine.Date = paymentCalculationLine.Date;
                newCalculationLine.Delay = paymentCalculationLine.Delay;
                newCalculationLine.Percent = paymentCalculationLine.Percent;
                paymentTermsParam.PaymentCalendarLines.Add(newCalculationLine);
            }

            return paymentTermsParam;
        }
    }
    /// @endcond
}
