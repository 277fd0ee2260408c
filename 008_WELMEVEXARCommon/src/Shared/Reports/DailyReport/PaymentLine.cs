/*
 * Serializable data holder for one payment on a sale: its mode, account, amount and whether it is
 * a withdrawal.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
	[Serializable]
	public class PaymentLine
	{
		public String PaymentMode { get; set; }

		public Guid AccountId { get; set; }

		public String AccountNumber { get; set; }

		public Decimal Amount { get; set; }

		public Guid SaleId { get; set; }

		public Boolean IsWithdraw { get; set; }
	}
}
