/*
 * Serializable data holder for one sale on the daily report, carrying its payment and tax or
 * shipping lines with cash register and period details.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
	[Serializable]
	public class DailyReport_InvoiceLine
	{
		public Guid SaleId { get; set; }

		public Guid ARAccountingSetupId { get; set; }

		public Int32 CashRegisterReportNumber { get; set; }

		public Boolean? IsOnCashRegister { get; set; }

		public String CashRegisterReportDescription { get; set; }

		public DateTime? Date { get; set; }

		public String Number { get; set; }

		public String NumberSorted { get; set; }

		/// <summary>
		/// Neither array is initialized here, so both stay null until set.
		/// </summary>
		public PaymentLine[] PaymentLines { get; set; }
		public SaleTaxShippingLine[] SaleTaxShippingLines { get; set; }

		public Boolean IsOnOpenedPeriod { get; set; }

		public string Customer { get; set; }

		public Guid CustomerId { get; set; }
	}
}
