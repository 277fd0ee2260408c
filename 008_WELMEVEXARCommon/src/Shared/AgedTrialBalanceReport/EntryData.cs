/*
 * Carries one receivable entry as input to the aging report. It holds its identity, bill-to
 * customer, date and module, amount and paid amount, current and original payment schedules,
 * status, sequence, and currency.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport
{
	public class EntryData
	{
		public Guid Id { get; set; }

		public Guid ARAccountingSetupId { get; set; }

		public Guid BillToCustomerId { get; set; }

		public DateTime Date { get; set; }

		public string Module { get; set; }

		public string Number { get; set; }

		public decimal Amount { get; set; }

		public decimal PaidAmount { get; set; }

		public IEnumerable<PaymentScheduleData> ARPaymentSchedules { get; set; }

		public IEnumerable<PaymentScheduleData> OriginalSchedules { get; set; }

		public string EntryType { get; set; }

		public string TransactionStatus { get; set; }

		public long AREntrySequence { get; set; }

		/// <summary>
		/// SaleId is a public field rather than a property, so code that reflects only over
		/// properties won't see it.
		/// </summary>
		public Guid? SaleId;

		public string Reference { get; set; }

		public Currency Currency { get; set; }

		public Guid CurrencyId { get; set; }
	}
}
