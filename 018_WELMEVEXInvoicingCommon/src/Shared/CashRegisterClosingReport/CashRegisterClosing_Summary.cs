/*
 * Carries the per-currency totals of a cash register closing as plain settable values for
 * serialization, from invoice and credit sums to cash movements and per-payment-mode received
 * amounts.
 */
namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    using System;
    using System.Runtime.Serialization;

	public class CashRegisterClosing_Summary
	{
		/// <summary>
		/// Currency is kept both as text and as a Guid, and nothing here keeps the two in step.
		/// </summary>
		[DataMember]
		public string SummaryCurrency
		{
			get;
			set;
		}

		[DataMember]
		public System.Guid SummaryCurrencyId
		{
			get;
			set;
		}

		/// <summary>
		/// The non-nullable decimal totals default to zero when unset, so zero cannot be told apart
		/// from a missing figure.
		/// </summary>
		[DataMember]
		public decimal DailySalesBalance
		{
			get;
			set;
		}

		[DataMember]
		public decimal TotalOfInvoices
		{
			get;
			set;
		}

		[DataMember]
		public decimal TotalOfCredits
		{
			get;
			set;
		}

		[DataMember]
		public decimal ReceivedAmount
		{
			get;
			set;
		}

		[DataMember]
		public decimal ReceivableTotal
		{
			get;
			set;
		}

		[DataMember]
		public decimal CashInitialAmount
		{
			get;
			set;
		}

		[DataMember]
		public decimal CashReceivedAmount
		{
			get;
			set;
		}

		[DataMember]
		public decimal CashReimbursement
		{
			get;
			set;
		}

		[DataMember]
		public decimal CashTotalAmountReceived
		{
			get;
			set;
		}

		[DataMember]
		public decimal CashBalance
		{
			get;
			set;
		}

		[DataMember]
		public decimal CashRetrait
		{
			get;
			set;
		}

		[DataMember]
		public decimal Deposit
		{
			get;
			set;
		}

		[DataMember]
		public decimal RoudingTotal
		{
			get;
			set;
		}

		/// <summary>
		/// Per-payment-mode breakdown, null until assigned.
		/// </summary>
		[DataMember]
		public PaymentMode_AmountReceivedLine[] PaymentModeAmountsReceived
		{
			get;
			set;
		}

		/// <summary>
		/// Unlike the other totals, this one may be null.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> PaymentModeTotal
		{
			get;
			set;
		}
	}
}
