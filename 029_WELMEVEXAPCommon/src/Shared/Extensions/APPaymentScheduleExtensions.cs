namespace WELMEVEX.AP.Common.Shared.Extensions
{
    using System;

    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
    /// Open amounts of a supplier payment schedule, worked out from its amount, payment and
    /// discount fields.
    /// </summary>
    public static class APPaymentScheduleExtensions
    {
        public static decimal Balance(this APPaymentSchedule schedule)
        {
            // A null DiscountedAmount counts as zero. Example: Amount 100, paid 60, discounted 5
            // gives 35.
            return schedule.Amount - (schedule.PaidAmount + (schedule.DiscountedAmount ?? decimal.Zero));
        }

        public static decimal DiscountBalance(this APPaymentSchedule schedule)
        {
            // A null DiscountedAmount counts as zero. The result is floored at zero. Example:
            // 10 - 4 gives 6, and 3 - 5 gives 0.
            return Math.Max(decimal.Zero, (schedule.DiscountAmount - (schedule.DiscountedAmount ?? decimal.Zero)));
        }
    }
}
