/*
 * Serializable data holder for one payment-mode total on the daily report, flagging withdrawals.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
	[Serializable]
	public class DailyReport_AmountReceivedLine
	{
		public Guid PaymentModeId { get; set; }

		public String PaymentMode { get; set; }

		public Decimal Amount { get; set; }

		public Boolean IsWithdraw { get; set; }
	}
}
