/*
 * Describes one payment-schedule installment, with its due and discount dates.
 */
using System;
using System.Linq;

namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport
{
	public class PaymentScheduleData
	{

		public decimal Amount { get; set; }

		public decimal DiscountAmount { get; set; }

		public decimal DiscountedAmount { get; set; }

		public decimal PaidAmount { get; set; }

		public DateTime DueDate { get; set; }

		public DateTime DiscountDate { get; set; }

		public decimal Balance()

		{
			// For example, Amount 100 with PaidAmount 60 and DiscountedAmount 5 gives 35.
			// Overpayment makes the result negative.
			return Amount - (PaidAmount + DiscountedAmount);
		}

		public decimal DiscountBalance()

		{
			// Gives the discount still available, floored at zero. For example, 10 offered with 4
			// taken gives 6, while 4 offered with 10 taken gives 0.
			return Math.Max(Decimal.Zero, DiscountAmount - DiscountedAmount);
		}
	}
}
