/*
 * Builds accounts-receivable settlements for a sale, one from an AR entry and one for refunding an
 * overpaid direct payment. GetTransaction copies the entry's header fields and hands line building
 * to GetTransactionLines, which uses the payment-mode cache and the sale's deposit receipts from
 * the repositories. GetRefund picks the sale's last receipt and asks the receipt builder for a
 * withdraw amount and a refund receipt. It then appends that refund to the caller's receipt list,
 * so a list later passed to GetTransaction carries a "050_REFUND" receipt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using WELMEVEX.Invoicing.Common.Shared.Contract;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public class InvoicingSettlementBuilder : IInvoicingSettlementBuilder
    {
               public InvoicingSettlementBuilder( IInvoicingReceiptBuilder arReceiptBuilder
            , IPaymentModeRepository paymentModeRepository
            ,IARReceiptRepository arReceiptRepository)
        {
            this.ARReceiptBuilder = arReceiptBuilder;
            PaymentModeRepository = paymentModeRepository;
            ARReceiptRepository = arReceiptRepository;
        }
        public IARReceiptRepository ARReceiptRepository
        {
            get;set;
        }
        public IPaymentModeRepository PaymentModeRepository
        {
            get; set;
        }
        public IInvoicingReceiptBuilder ARReceiptBuilder { get; set; }

        /// <summary>
        /// The header comes from the AR entry, and only SaleId and SaleStatus come from the sale.
        /// The settlement starts active with an empty TransactionLines collection, and the
        /// settlement lines come from GetTransactionLines.
        /// </summary>
        public ARSettlement GetTransaction(AREntry entry, Sale sale
            , IEnumerable<ReceiptInfo> arReceiptInfos)
        {
            ARSettlement transaction = new ARSettlement
            {
                SaleId = sale.Id,
                ARAccountingSetupId = entry.ARAccountingSetupId,
                ARSettlementLines = new TrackableCollection<ARSettlementLine>(),
                CurrencyId = entry.CurrencyId,
                CustomerId = entry.BillToCustomerId,
                Date = entry.Date,
                Description = entry.Description,
                IsCommitedToGL = entry.IsCommitedToGL,
                Ledger = "030_SALES",
                Module = "080_SALE",
                Reference = entry.Reference,
                TransactionLines = new TrackableCollection<TransactionLine>(),
                TransactionStatus = "010_ACTIVE",
                SaleStatus = sale.GetSaleStatus()
            };
            
            transaction.ARSettlementLines
                .AddRange(GetTransactionLines(entry, arReceiptInfos, sale));
            return transaction;
        }

        /// <summary>
        /// The first line returned is the customer line. It is followed by one line per paid sale
        /// receipt and then one line per deposit applied. The customer line's amounts grow by the
        /// deposit totals at the end.
        /// </summary>
        private IEnumerable<ARSettlementLine> GetTransactionLines(AREntry entry
            , IEnumerable<ReceiptInfo> arReceiptInfos
            , Sale sale)
        {
            List<ARSettlementLine> acomPostingTransactionLines = new List<ARSettlementLine>();
            // Only receipts with a payment mode and a non-zero amount are settled. A receipt
            // without a payment mode is treated as the default one, and its amount is held back
            // from netAmount.
            var salereceiptBySale = sale.SaleReceipts.Where(c => c.PaymentModeId.HasValue && c.Amount != 0.0m);
            var defaultSaleReceipt = sale.SaleReceipts.FirstOrDefault(c => !c.PaymentModeId.HasValue);
            var defaultAmountSale = defaultSaleReceipt == null ? 0m : defaultSaleReceipt.Amount;
            var saleAmount = salereceiptBySale.Sum(c => c.Amount);
            var defaultAmountBaseCurrency = salereceiptBySale.Sum(c => c.BaseCurrencyAmount);
            // When any supplied receipt is a refund, direct-payment lines later take the sale
            // receipt's own amounts instead of the AR receipt's.
            var existARReceipt = arReceiptInfos.Select(c => c.ARReceipt).Any(c => c.ReceiptType == "050_REFUND");
            // ToDictionary throws on duplicate SaleReceiptId keys. The lookup inside the loop
            // throws if a paid sale receipt has no entry here.
            var dicSaleReceipts = arReceiptInfos.ToDictionary(c => c.SaleReceiptId);
            var arReceipts = ARReceiptRepository.FindSaleDeposit(sale);
            // netAmount is what deposits still have to cover. For example, a total of 500 with 300
            // paid and a default receipt of 50 leaves 150.
            decimal netAmount = sale.Total - saleAmount - defaultAmountSale;
            
            #region Sales customer
         
            // The amounts are absolute values at first, and the deposit totals are added to them
            // after the deposit lines are built.
            var acomPostingTransactionLinePos = new ARSettlementLine
            {
                AREntryId = entry.Id,
                Amount = Math.Abs(saleAmount),
                BaseCurrencyAmount = Math.Abs(defaultAmountBaseCurrency)
            };


            acomPostingTransactionLines.Add(acomPostingTransactionLinePos);

            #endregion

            #region Deposit customer
           
            var paymentModeDirectPayment = PaymentModeRepository.FindInCache("PaymentModeType.DirectPayment");

            foreach (var saleReceipt in salereceiptBySale)
            {

                var receipt = dicSaleReceipts[saleReceipt.Id].ARReceipt;
                // The payment mode is only compared when a refund exists, because && skips the
                // second test otherwise.
                if (existARReceipt && saleReceipt.PaymentModeId == paymentModeDirectPayment.Id)
                {
                    acomPostingTransactionLines.Add(new ARSettlementLine
                    {
                        ARReceiptId = receipt.Id,
                        Amount = Math.Abs(saleReceipt.Amount),
                        BaseCurrencyAmount = Math.Abs(saleReceipt.BaseCurrencyAmount),
                          
                    });
                }
                else
                {
                    // Every other receipt is settled at the AR receipt's stored amounts, with
                    // their signs kept.
                    acomPostingTransactionLines.Add(new ARSettlementLine
                    {
                        ARReceiptId = receipt.Id,
                        Amount = receipt.Amount,
                        BaseCurrencyAmount = receipt.BaseCurrencyAmount
                    });
                }
            }
            #endregion

            #region Deposit owner
            decimal amount = 0.0m;
            decimal baseCurrencyAmount = 0.0m;
            // Precomputed deposit allocations in the sale's extended columns take precedence over
            // allocating from the repository's deposits.
            if (sale.ExtendedColumns.ContainsKey("DepositInfo"))
            {
                // The stored value must be a sequence of (receipt id, amount) tuples, or the cast
                // throws.
                var depositInfo = (IEnumerable<Tuple<Guid, decimal>>)sale.ExtendedColumns["DepositInfo"];

                foreach (var item in depositInfo)
                {
                    // The base amount is the amount divided by the sale's exchange rate and then
                    // rounded. For example, 100 at a rate of 1.25 gives 80.
                    ARSettlementLine settlementLine = new ARSettlementLine
                    {
                        ARReceiptId = item.Item1,
                        Amount = item.Item2,
                        BaseCurrencyAmount = (item.Item2 / Convert.ToDecimal(sale.ExchangeRate)).RoundCurrency()
                    };

                    acomPostingTransactionLines.Add(settlementLine);
                    amount += settlementLine.Amount;
                    baseCurrencyAmount += settlementLine.BaseCurrencyAmount;
                }
            }
            else
            {
                // Deposits are consumed in ARReceiptSequence order until netAmount reaches zero,
                // and later deposits get no line.
                foreach (var arReceipt in arReceipts.OrderBy(c => c.ARReceiptSequence))
                {
                    if (netAmount > 0)
                    {
                        // Only the unused part of a deposit can be applied.
                        var amountToInvoice = arReceipt.Amount - arReceipt.UsedAmount;
                        // This takes the smaller of the two values. With netAmount 150 and
                        // deposits of 100 and 80 available, the first gives 100 and leaves 50, and
                        // the second gives 50 and leaves 0.
                        var netAmountToInvoice = netAmount - amountToInvoice < 0.0m ? netAmount : amountToInvoice;


                        netAmount -= netAmountToInvoice;
                        var acomPostingTransactionLine = new ARSettlementLine
                        {
                            ARReceiptId = arReceipt.Id,
                            Amount = netAmountToInvoice,
                            BaseCurrencyAmount = (netAmountToInvoice / Convert.ToDecimal(arReceipt.ExchangeRate)).RoundCurrency()
                        };

                        acomPostingTransactionLines.Add(acomPostingTransactionLine);


                        amount += acomPostingTransactionLine.Amount;
                        baseCurrencyAmount += acomPostingTransactionLine.BaseCurrencyAmount;
                    }
                }

            }


            // The customer line ends up covering the paid receipts plus every deposit applied.
            acomPostingTransactionLinePos.Amount += amount;
            acomPostingTransactionLinePos.BaseCurrencyAmount += baseCurrencyAmount;
            #endregion
            return acomPostingTransactionLines;
        }

        /// <summary>
        /// The method returns null unless the sale's last receipt is a direct payment with a
        /// positive withdraw amount. When it does build a settlement, it also adds a ReceiptInfo
        /// with an empty SaleReceiptId to the list it was given.
        /// </summary>
        public ARSettlement GetRefund(Sale sale, List<ReceiptInfo> receipts)
        {
            ARSettlement transaction = null;
            // "Last" here means the receipt with the highest Sequence, and the result is null for
            // a sale with no receipts.
            var lastSaleReceipt = sale.SaleReceipts
                .OrderBy(c => c.Sequence)
                .LastOrDefault();
           
            if (lastSaleReceipt != null)
            {
                var defaultPaymentMode = PaymentModeRepository.FindInCache("PaymentModeType.DirectPayment");

                var refundAmount = ARReceiptBuilder.CalculateWithdrawAmount(lastSaleReceipt);
                
                if (defaultPaymentMode!=null && defaultPaymentMode.Id == lastSaleReceipt.PaymentModeId
                    && refundAmount > 0)
                {
                    var arReceipt = ARReceiptBuilder.GetRefund(sale, refundAmount, lastSaleReceipt);
                    // This is the most recent direct-payment receipt in the list, and Last throws
                    // if there is none.
                    var depositReceipt = receipts.Last(c => c.ARReceipt.PaymentModeId == defaultPaymentMode.Id);
                    transaction = GetARTransaction(sale, arReceipt, depositReceipt.ARReceipt);
                    receipts.Add(new ReceiptInfo { SaleReceiptId = Guid.Empty, ARReceipt = arReceipt });
                }
            }
            return transaction;
        }

        /// <summary>
        /// The refund header is built from the sale, not from an AR entry. It uses the bill-to
        /// customer when one is set and the sold-to customer otherwise, and it is never marked as
        /// committed to the GL.
        /// </summary>
        private ARSettlement GetARTransaction(Sale sale, ARReceipt arReceipt,
            ARReceipt arDepositReceipt)
        {
            ARSettlement transaction = new ARSettlement
            {
                SaleId = sale.Id,
                ARAccountingSetupId = sale.ARAccountingSetupId,
                ARSettlementLines = new TrackableCollection<ARSettlementLine>(),
                CurrencyId = sale.CurrencyId,
                CustomerId = sale.BillToCustomerId.HasValue ? sale.BillToCustomerId.Value: sale.SoldToCustomerId.Value,
                Date = sale.Date,
                Description = sale.Description,
                IsCommitedToGL = false,
                Ledger = "030_SALES",
                Module = "080_SALE",
                Reference = sale.Reference,
                TransactionLines = new TrackableCollection<TransactionLine>(),
                TransactionStatus = "010_ACTIVE",
                SaleStatus = sale.GetSaleStatus()
            };

            transaction.ARSettlementLines
                .Add(new ARSettlementLine
                {
                    ARReceiptId = arReceipt.Id,
                    Amount = arReceipt.Amount,
                   BaseCurrencyAmount = arReceipt.BaseCurrencyAmount
                });
            // The deposit line offsets the refund, plus the refund's penny rounding amount, which
            // is added to both the amount and the base amount.
            transaction.ARSettlementLines
                .Add(new ARSettlementLine
                {
                    ARReceiptId = arDepositReceipt.Id,
                    Amount = arReceipt.Amount +  arReceipt.PennyRoundingAmount,
                    BaseCurrencyAmount = arReceipt.BaseCurrencyAmount + arReceipt.PennyRoundingAmount
                });

            return transaction;
        }
    }
}
