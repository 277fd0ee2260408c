/*
 * Holds one customer's statement data for a report: identifying and contact fields, the customer's
 * transaction lines and four decimal totals, each 0 unless set.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.AR.Common.Shared.CustomerStatementReport
{
    public class CustomerStatementReportLine
    {
        public CustomerStatementReportLine()
        {
            // Starting with an empty list lets callers add transactions without a null check,
            // though the public setter can still replace it.
            Transactions = new List<TransactionReportLine>();
        }

        public string CurrencyInfo { get; set; }

        public string SortingInfo { get; set; }

        public Guid CustomerId { get; set; }

        public Guid SalesRepId { get; set; }

        public Guid TerritoryId { get; set; }

        public string CustomerNumber { get; set; }

        public string CustomerName { get; set; }

        public string CustomerPhone { get; set; }

        public string CustomerPhoneExt { get; set; }

        public IList<TransactionReportLine> Transactions { get; set; }

        public decimal CurrentAmount { get; set; }

        public decimal AmountThatWillBeDue { get; set; }

        public decimal AmountPastDue { get; set; }

        public decimal RequiredPaymentAmount { get; set; }
    }
}
