/*
 * Serializable holder for one sale's tax or shipping amount and the account it belongs to.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
	[Serializable]
	public class SaleTaxShippingLine
	{
		public Guid AccountId { get; set; }

		public String ControlAccountType { get; set; }

		public String AccountNumber { get; set; }

		public Decimal Amount { get; set; }

		public Guid SaleId { get; set; }
	}
}
