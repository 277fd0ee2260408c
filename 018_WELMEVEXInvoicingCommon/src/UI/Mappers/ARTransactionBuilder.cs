/*
 * Turns a sale into its receivable-side accounting records, returned as an EntryInfo.
 * GetTransactions first drops a zero-amount primary receipt and renumbers the remaining receipts,
 * then branches on the sale's payment type. Cash sales get a cash transaction unless already
 * transferred to the GL, and receivable sales get an AR entry. Partial payments get an entry,
 * receipts, a payment settlement and possibly a refund settlement, which are then finalised in
 * PostProcessReceipts. Settlements are numbered from SettlementSequence, which is never reset, so
 * numbers keep rising across calls on one builder.
 */
using WELMEVEX.AR.Common.Shared.Business;
using WELMEVEX.AR.Common.Shared.Extensions;
using WELMEVEX.Core.Poco;
using WELMEVEX.Invoicing.Common.Service.Contract;
using WELMEVEX.Invoicing.Common.Shared;
using WELMEVEX.Invoicing.Common.Shared.Business;
using WELMEVEX.Invoicing.Common.Shared.Contract;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.UI.Mappers
{
    public class ARTransactionBuilder : IARTransactionBuilder
    {
        #region Constructors

        public ARTransactionBuilder(ICashTransactionBuilder cashTransactionBuilder, IInvoicingEntryBuilder invoicingEntryBuilder, IInvoicingReceiptBuilder invoicingReceiptBuilder,
        IInvoicingSettlementBuilder invoicingSettlementBuilder, IARSettlementBuilder arSettlementBuilder, IAREntryBuilder arEntryBuilder, IARAccountingSetupRepository arAccountingSetupRepository,
        IARReceiptRepository arReceiptRepository)
        {
            CashTransactionBuilder = cashTransactionBuilder;
            InvoicingEntryBuilder = invoicingEntryBuilder;
            InvoicingReceiptBuilder = invoicingReceiptBuilder;
            InvoicingSettlementBuilder = invoicingSettlementBuilder;
            ARSettlementBuilder = arSettlementBuilder;
            AREntryBuilder = arEntryBuilder;
            ARAccountingSetupRepository = arAccountingSetupRepository;
            // Starts the settlement counter at 1; PostProcessReceipts increments it for each
            // settlement it handles.
            SettlementSequence = 1;
            ARReceiptRepository = arReceiptRepository;
        }

        #endregion Constructors

        #region Properties

        public IARReceiptRepository ARReceiptRepository { get; set; }

        public long SettlementSequence { get; set; }

        public IARAccountingSetupRepository ARAccountingSetupRepository { get; set; }

        public IAREntryBuilder AREntryBuilder { get; set; }

        public IARSettlementBuilder ARSettlementBuilder { get; set; }

        public IInvoicingSettlementBuilder InvoicingSettlementBuilder { get; set; }

        public IInvoicingReceiptBuilder InvoicingReceiptBuilder { get; set; }

        public IInvoicingEntryBuilder InvoicingEntryBuilder { get; set; }

        public ICashTransactionBuilder CashTransactionBuilder { get; set; }

        #endregion Properties

        #region Methods
        public EntryInfo GetTransactions(WELMEVEX.Galvitix.PocoContext.Sale sale, System.Collections.Generic.IEnumerable<SaleTransacLineInfo> transactionLinesInfo)
        {
            var entryInfo = new EntryInfo();
            var paymentType = sale.GetPaymentType(sale.DepositReceived.ToDecimal());

            entryInfo.Sale = sale;

            // Captured before SetPrimarySaleReceiptSequence runs; a zero-amount receipt removed
            // there is still held here with Amount 0, so the Amount checks below skip it.
            var primarySaleReceipt = sale.SaleReceipts.FirstOrDefault(i => !i.PaymentModeId.HasValue);
            SetPrimarySaleReceiptSequence(sale);

            switch (paymentType)
            {
                case PaymentType.Cash:
                    // A sale already transferred to the GL leaves EntryInfo holding only the sale.
                    if (!sale.GetIsTransfertToGL())
                    {
                        entryInfo.CashTransaction = CashTransactionBuilder.GetTransaction(sale, false, null);
                    }
                    break;

                case PaymentType.Receivable:
                    // No AR entry is built when there is no primary receipt or its amount is zero.
                    if (primarySaleReceipt != null)
                    {
                        if (primarySaleReceipt.Amount != 0)
                        {
                            entryInfo.AREntry = InvoicingEntryBuilder.GetTransaction(sale, transactionLinesInfo);
                            AREntryBuilder.ComputeTotalSubTotals(entryInfo.AREntry);
                            entryInfo.EntryRecevableAccountId = GetEntryReceivableAccountId(entryInfo.AREntry);
                            // Links the sale to the new entry by id.
                            sale.AREntryId = entryInfo.AREntry.Id;
                        }
                    }

                    break;

                case PaymentType.Partial:
                    // && binds tighter than ||, so this reads (primary receipt present and
                    // non-zero) or deposit above zero; a sale with no primary receipt but a
                    // deposit of 50 still enters.
                    if (primarySaleReceipt != null && primarySaleReceipt.Amount != 0 || sale.DepositReceived.GetValueOrDefault() > 0)
                    {
                        var receipts = InvoicingReceiptBuilder.GetTransaction(sale);
                        // The refund is derived from the same receipts that the payment settlement
                        // will use.
                        var refundSetlement = InvoicingSettlementBuilder.GetRefund(sale, receipts);

                        var entry = InvoicingEntryBuilder.GetTransaction(sale, transactionLinesInfo);
                        AREntryBuilder.ComputeTotalSubTotals(entry);
                        var invoicingSettlement = InvoicingSettlementBuilder.GetTransaction(entry, sale, receipts);

                        //add entry
                        sale.AREntryId = entry.Id;
                        entryInfo.AREntry = entry;

                        //add receipt
                        entryInfo.ARReceipts = receipts.Select(i => i.ARReceipt).ToList();
                        //add settlement
                        entryInfo.ARSettlements.Add(invoicingSettlement);

                        if (refundSetlement != null)
                        {
                            // When there is a refund, the refund and any receipt not yet tied to a
                            // sale are tagged with this sale's id.
                            refundSetlement.SetAssociatedSaleId(entryInfo.Sale.Id);
                            foreach (WELMEVEX.Galvitix.PocoContext.ARReceipt arReceipt in entryInfo.ARReceipts.Where(i => !i.SaleId.HasValue))
                            {
                                arReceipt.SetAssociatedSaleId(entryInfo.Sale.Id);
                            }

                            entryInfo.ARSettlements.Add(refundSetlement);
                        }

                        // Runs after all settlements are added, so each one gets a number and its
                        // lines.
                        PostProcessReceipts(entryInfo);
                        entryInfo.EntryRecevableAccountId = GetEntryReceivableAccountId(entryInfo.AREntry);
                    }

                    break;
            }

            return entryInfo;
        }

        /// <summary>
        /// Removes the first receipt without a payment mode when its amount is zero, then renumbers
        /// the rest from 0. For example, receipts with sequences 0, 1 and 2 lose the one at 0 and
        /// become 0 and 1.
        /// </summary>
        private void SetPrimarySaleReceiptSequence(WELMEVEX.Galvitix.PocoContext.Sale sale)
        {
            var primarySaleReceipt = sale.SaleReceipts.FirstOrDefault(i => !i.PaymentModeId.HasValue);

            if (primarySaleReceipt != null)
            {
                if (!primarySaleReceipt.PaymentModeId.HasValue)
                {
                    if (primarySaleReceipt.Amount == 0)
                    {
                        sale.SaleReceipts.Remove(primarySaleReceipt);

                        //After removing the primary sale receipt, it changes the sequences of other receipts. The sequences must correspond to there index.
                        var sequence = 0;
                        sale.SaleReceipts.ForEach(i => i.Sequence = sequence++);
                    }
                }
            }
        }

        /// <summary>
        /// The receivable account is the account on the entry's transaction line with Sequence 1,
        /// or null when there is no such line.
        /// </summary>
        private System.Guid? GetEntryReceivableAccountId(WELMEVEX.Galvitix.PocoContext.AREntry entry)
        {
            var transactionLine = entry.TransactionLines.FirstOrDefault(i => i.Sequence == 1);

            return transactionLine == null ? null : new System.Guid?(transactionLine.AccountId);
        }

        /// <summary>
        /// Builds working lists of the one entry and its receipts. Deposit receipts that the
        /// repository finds for the sale are added to a copy, so entryInfo.ARReceipts itself is
        /// unchanged.
        /// </summary>
        private void PostProcessReceipts(EntryInfo entryInfo)
        {
            var entries = new System.Collections.Generic.List<WELMEVEX.Galvitix.PocoContext.AREntry> { entryInfo.AREntry };
            var receipts = new System.Collections.Generic.List<WELMEVEX.Galvitix.PocoContext.ARReceipt>(entryInfo.ARReceipts);
            foreach (WELMEVEX.Galvitix.PocoContext.ARReceipt arReceipt in ARReceiptRepository.FindSaleDeposit(entryInfo.Sale))
            {
                receipts.Add(arReceipt);
            }

            foreach (var arsettlement in entryInfo.ARSettlements)
            {
                //set sequence
                arsettlement.ARSettlementSequence = SettlementSequence++;
                // The number is the sequence as text, so sequence 3 gives "3".
                arsettlement.Number = arsettlement.ARSettlementSequence.ToString();
                ARSettlementBuilder.SetComputedFields(arsettlement);
                // Runs after SetComputedFields, so the base-currency values end up equal to the
                // line values whatever that step set.
                SettlemenetLineCurrencyAmountEqualThenAmount(arsettlement);
                ARSettlementBuilder.SetAllPaidEntriesFlags(arsettlement, entries);
                ARSettlementBuilder.SetAllUsedReceiptsFlags(arsettlement, receipts);
                // Transaction lines use the accounting setup looked up in cache by the
                // settlement's setup id, and can draw on the deposit receipts as well as the
                // sale's own.
                ARSettlementBuilder.CreateTransactionLines(arsettlement, ARAccountingSetupRepository.FindInCache(arsettlement.ARAccountingSetupId), entries, receipts, true);
                // Lines are grouped and renumbered before payments are applied to the entry.
                TransactionLineGroupByAccountAndResequence(arsettlement);
                ARSettlementBuilder.ApplyPayments(arsettlement, entries, true);
            }
        }

        /// <summary>
        /// Copies each settlement line's amount and discount into its base-currency fields.
        /// </summary>
        private void SettlemenetLineCurrencyAmountEqualThenAmount(WELMEVEX.Galvitix.PocoContext.ARSettlement arsettlement)
        {
            foreach (var arsettlementLine in arsettlement.ARSettlementLines)
            {
                arsettlementLine.BaseCurrencyAmount = arsettlementLine.Amount;
                arsettlementLine.BaseCurrencyDiscount = arsettlementLine.Discount;
            }
        }

        /// <summary>
        /// Groups the settlement's transaction lines by account, then by activity. The collection
        /// is replaced only when grouping returns lines, so an empty result keeps the originals,
        /// and the lines are resequenced either way.
        /// </summary>
        private static void TransactionLineGroupByAccountAndResequence(WELMEVEX.Galvitix.PocoContext.ARSettlement arsettlement)
        {
            var transactionLinesGroupByProjectActivity = arsettlement.TransactionLines.GroupTransactionLinesByAccountThenByActivity();
            if (transactionLinesGroupByProjectActivity.Any())
            {
                arsettlement.TransactionLines.Clear();
                transactionLinesGroupByProjectActivity.ForEach(arsettlement.TransactionLines.Add);
            }

            arsettlement.TransactionLines.ResequenceTransactionLine();
        }

        #endregion Methods
    }
}
