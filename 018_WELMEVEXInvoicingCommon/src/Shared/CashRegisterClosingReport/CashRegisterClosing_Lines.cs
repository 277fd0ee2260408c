/*
 * Holds one currency group of a cash register closing report as serializable arrays of summaries,
 * invoices, payment-mode lines and orders.
 */
namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    using System;
    using System.Runtime.Serialization;

	public class CashRegisterClosing_Lines
	{
		[DataMember]
		public System.Guid LineCurrencyId
		{
			get;
			set;
		}

		/// <summary>
		/// Unassigned arrays stay null, not empty, so check before iterating.
		/// </summary>
		[DataMember]
		public CashRegisterClosing_Summary[] Summaries
		{
			get;
			set;
		}

		[DataMember]
		public CashRegisterClosing_InvoiceLine[] Invoices
		{
			get;
			set;
		}

		[DataMember]
		public CashRegisterClosing_PaymentModeLine[] PaymentModes
		{
			get;
			set;
		}

		[DataMember]
		public CashRegisterClosing_Sale[] Orders
		{
			get;
			set;
		}
	}
}
