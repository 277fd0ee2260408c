/*
 * Carries the data used to extract taxes from a transaction. It holds subtotals in the transaction
 * and base currencies, and one TransactionLineTaxExtractionInfo per line with that line's account,
 * activity, amounts and sequence.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WELMEVEX.AR.Common.Shared
{
    public class TransactionTaxExtractionInfo
    {
        /// <summary>
        /// The list is created once and exposed only through a getter, so callers can add lines but
        /// cannot replace the list, and Lines is never null.
        /// </summary>
        private readonly List<TransactionLineTaxExtractionInfo> _lines = new List<TransactionLineTaxExtractionInfo>();
        public decimal Subtotal { get; set; }
        public decimal BaseCurrencySubtotal { get; set; }
        public List<TransactionLineTaxExtractionInfo> Lines { get { return this._lines; } }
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
