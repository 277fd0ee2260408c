/*
 * Describes one payment mode within a closing report: its name, currency text, optional total and
 * the invoices paid through it.
 */
namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    using System;
    using System.Runtime.Serialization;

	public class CashRegisterClosing_PaymentModeLine
	{
		[DataMember]
		public string PaymentModeCurrency
		{
			get;
			set;
		}

		[DataMember]
		public string PaymentModeName
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so a missing total can be told apart from a zero total.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> PaymentModeTotal
		{
			get;
			set;
		}

		[DataMember]
		public System.Guid PaymentModeId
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
	}
}
