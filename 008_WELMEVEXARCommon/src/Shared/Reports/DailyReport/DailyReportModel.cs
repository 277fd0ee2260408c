/*
 * Holds a daily report's data as plain classes with public auto-properties and no behaviour.
 * DailyReport_ReceivableLine is the hub: it carries the names and ids of five accounts, arrays of
 * detail lines including transaction and settlement lines, and one DailyReport_SummaryLine. Every
 * class shown carries ARAccountingSetupId, so summary and detail rows can be matched to their
 * receivable line by that id. Nothing here fills, checks or computes values; callers own all of
 * them.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Reports.DailyReport
{
    public class DailyReport_SummaryLine
    {
        /// <summary>
        /// The constructor is empty, so every property starts at its default (zero for decimals,
        /// Guid.Empty for ids, null for the AmountsReceived array) until a caller assigns it.
        /// </summary>
        public DailyReport_SummaryLine()
        {
        }

        public Guid ARAccountingSetupId { get; set; }
        public decimal TransactionsTotal { get; set; }
        public decimal AdjustmentsAmount { get; set; }
        public decimal InterestsAmount { get; set; }
        public decimal RoundingAmount { get; set; }
        /// <summary>
        /// This total is stored, not derived: no code here adds AdjustmentsAmount and
        /// InterestsAmount into it, so whoever fills the line must keep them consistent.
        /// </summary>
        public decimal TotalAdjustementsInterests { get; set; }
        /// <summary>
        /// Stays null unless assigned, so a reader must check for null before telling an empty list
        /// of received amounts from an unfilled one.
        /// </summary>
        public DailyReport_AmountReceivedLine[] AmountsReceived { get; set; }
        public decimal AmountsReceivedTotal { get; set; }
        public decimal ReceivedPaymentsDepositsAmount { get; set; }
        public decimal DepositsAmount { get; set; }
        public decimal PaymentsDepositsAmount { get; set; }
        public decimal PaymentsPenaltyAmount { get; set; }
        public decimal DepositRefundAmount { get; set; }
        public decimal PreviousBalanceAmount { get; set; }
        public decimal SettlementsAmount { get; set; }
        public decimal Discounts { get; set; }
        public decimal PreviousReceiptsBalance { get; set; }
        public decimal NewReceiptsAmount { get; set; }
        public decimal UsedReceiptsAmount { get; set; }
        public decimal PreviousDepositsBalance { get; set; }
        public decimal ARBalance { get; set; }
        public decimal DepositsBalance { get; set; }
        public decimal ReceiptsBalance { get; set; }
        public decimal NewEntriesAmount { get; set; }
    }

    public class DailyReport_ReceivableLine
    {
        /// <summary>
        /// Each array property and Summary stays null after construction; an empty report section
        /// needs an explicitly assigned empty array.
        /// </summary>
        public DailyReport_ReceivableLine()
        {
        }

        public Guid ARAccountingSetupId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// An int here, while DailyReport_SettlementLine.Number is a string, so the two cannot be
        /// compared directly.
        /// </summary>
        public int Number { get; set; }

        public Guid ReceivableAccountId { get; set; }
        public string ReceivableAccount { get; set; }

        public Guid TransportAccountId { get; set; }
        public string TransportAccount { get; set; }

        public Guid DepositAccountId { get; set; }
        public string DepositAccount { get; set; }

        public Guid DiscountAccountId { get; set; }
        public string DiscountAccount { get; set; }

        public Guid RoundingAccountId { get; set; }
        public string RoundingAccount { get; set; }

        public DailyReport_InvoiceLine[] Invoices { get; set; }
        public DailyReport_EntryLine[] Entries { get; set; }
        public DailyReport_ReceiptLine[] Receipts { get; set; }
        public DailyReport_DepositLine[] Deposits { get; set; }
        public DailyReport_SettlementLine[] Settlements { get; set; }
        public DailyReport_TransactionLine[] Transactions { get; set; }
        public DailyReport_SummaryLine Summary { get; set; }
    }

    public class DailyReport_TransactionLine
    {
        public DailyReport_TransactionLine()
        {
        }

        public Guid ARAccountingSetupId { get; set; }
        public Guid AccountId { get; set; }
        public string Account { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Debit and Credit are separate non-nullable decimals, so a line that uses only one side
        /// leaves the other at zero.
        /// </summary>
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }

    public class DailyReport_SettlementLine
    {
        public DailyReport_SettlementLine()
        {
        }

        public Guid ARAccountingSetupId { get; set; }
        public Guid SettlementId { get; set; }
        /// <summary>
        /// Nullable, unlike the other value properties, so a settlement line may carry no date at
        /// all.
        /// </summary>
        public DateTime? Date { get; set; }
        public string Number { get; set; }

        public Guid CustomerId { get; set; }
        public string Customer { get; set; }

        public decimal DepositAmount { get; set; }
        public decimal RoundingAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal ReceivableAmount { get; set; }

        public bool IsOnOpenedPeriod { get; set; }
    }
}
