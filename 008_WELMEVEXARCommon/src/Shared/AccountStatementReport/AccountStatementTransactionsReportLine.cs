/*
 * Base row of an account statement transactions report. The payments report line inherits it and
 * adds amounts and payment mode.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.AR.Common.Shared.AccountStatementReport
{
    public class AccountStatementTransactionsReportLine
    {
        public Guid TransactionId { get; set; }
        /// <summary>The date</summary>
        public DateTime Date { get; set; }
        public string Type { get; set; }
        public string Number { get; set; }
        /// <summary>The reference</summary>
        public string Reference { get; set; }
    }
}
