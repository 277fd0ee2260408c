/*
 * Computes a payment schedule's remaining balance and unused discount.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Linq;

namespace WELMEVEX.AR.Common.Shared.Extensions
{
    public static class ARPaymentScheduleExtensions
    {
        public static decimal Balance(this ARPaymentSchedule schedule)
        {
            // Amount 100, paid 60, discounted 5 leaves 35. It is not clamped, so it can go
            // negative.
            return schedule.Amount - (schedule.PaidAmount + schedule.DiscountedAmount);
        }

        public static decimal DiscountBalance(this ARPaymentSchedule schedule)
        {
            // Discount 10, discounted 12 gives 0, not -2.
            return Math.Max(0, schedule.DiscountAmount - schedule.DiscountedAmount);
        }
    }
}
