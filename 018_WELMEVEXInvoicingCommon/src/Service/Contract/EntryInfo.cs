/*
 * Carries the accounting records produced for one sale: the sale itself, an optional receivable
 * entry with its receivable account, receipt and settlement lists, or a cash transaction.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Service.Contract
{
    public class EntryInfo
    {
        /// <summary>
        /// Both lists start empty, so callers can add settlements or enumerate receipts without
        /// null checks.
        /// </summary>
        public EntryInfo()
        {
            ARReceipts = new List<ARReceipt>();
            ARSettlements = new List<ARSettlement>();
        }

        public AREntry AREntry { get; set; }

        public Guid? EntryRecevableAccountId { get; set; }

        public List<ARReceipt> ARReceipts { get; set; }

        public List<ARSettlement> ARSettlements { get; set; }

        public Sale Sale { get; set; }

        public CashTransaction CashTransaction { get; set; }
    }
}
