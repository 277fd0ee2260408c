/*
 * Pairs a payment mode, by Guid and display name, with the amount received through it in a closing
 * summary.
 */
namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    using System;
    using System.Runtime.Serialization;

	public class PaymentMode_AmountReceivedLine
	{
		[DataMember]
		public System.Guid PaymentModeId
		{
			get;
			set;
		}

		[DataMember]
		public string PaymentMode
		{
			get;
			set;
		}

		[DataMember]
		public System.Nullable<decimal> Amount
		{
			get;
			set;
		}
	}
}
