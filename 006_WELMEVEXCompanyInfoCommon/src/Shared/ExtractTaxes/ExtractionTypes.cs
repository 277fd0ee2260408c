/*
 * Plain data holders for tax extraction: per-tax amounts in transaction and base currency with a
 * credit rate and currency, and a tax group's subtotals with its transaction lines.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.CompanyInfo.Common.Shared.ExtractTaxes {
	public class TaxAmounts {
		public TaxAmounts() {
			
		}

		public decimal AmountTransaction { get; set; }
		public decimal AmountBaseCurrency { get; set; }
		public decimal CreditRate { get; set; }
		public Guid CurrencyId { get; set; }
	}

	public class TaxGroupExtractionResult {
		public decimal TransactionSubtotal;
		public decimal BaseCurrencySubtotal;
		public IEnumerable<TransactionLine> TransactionLines;
	}
}
