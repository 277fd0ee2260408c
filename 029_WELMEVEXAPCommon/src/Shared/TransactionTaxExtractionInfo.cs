/*
 * Holds a transaction's subtotal in both transaction and base currency, plus the per-line records
 * used for tax extraction. Each line has ids, account type, amounts in both currencies, a
 * description and a sequence.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared
{
	public class TransactionTaxExtractionInfo
	{
		public TransactionTaxExtractionInfo()
		{
		}

		public decimal Subtotal { get; set; }
		public decimal BaseCurrencySubtotal { get; set; }
		/// <summary>
		/// Created once and exposed read-only, so Lines is never null and callers can add lines but
		/// not replace the list.
		/// </summary>
		private readonly List<TransactionLineTaxExtractionInfo> _lines = new List<TransactionLineTaxExtractionInfo>();
		public List<TransactionLineTaxExtractionInfo> Lines
		{
			get
			{
				return _lines;
			}
		}
	}

	public class TransactionLineTaxExtractionInfo
	{
		public Guid Id { get; set; }

		public Guid AccountId { get; set; }

		public string AccountType { get; set; }

		public Guid ActivityId { get; set; }

		public decimal Amount { get; set; }

		public decimal BaseCurrencyAmount { get; set; }
		public string Description { get; set; }
		public long Sequence { get; set; }
	}
}
