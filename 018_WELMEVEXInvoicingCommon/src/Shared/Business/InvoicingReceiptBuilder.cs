/*
 * Turns a sale's payment entries into accounts-receivable receipts, and builds cash refund
 * receipts for a sale. GetTransaction and GetRefund both copy header fields from the sale onto a
 * new ARReceipt and then call GenerateCommunLineTransaction. That method reads the finished header
 * to look up accounts through AccountRepository and produce a balancing pair of lines.
 * CalculateWithdrawAmount works out the excess cash collected on a direct payment, and
 * GetTransaction uses it to choose how amounts are taken. Payment modes come from the
 * PaymentModeRepository cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using WELMEVEX.Invoicing.Common.Shared.Contract;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public class InvoicingReceiptBuilder : IInvoicingReceiptBuilder
    {
        public InvoicingReceiptBuilder(
            IAccountRepository accountRepository,
            IPaymentModeRepository paymentModeRepository)
        {
            AccountRepository = accountRepository;
            PaymentModeRepository = paymentModeRepository;
        }

        public IPaymentModeRepository PaymentModeRepository { get; set; }
        public IAccountRepository AccountRepository { get; set; }

        public List<ReceiptInfo> GetTransaction(Sale item)
        {
            // Only entries that have a payment mode and a nonzero amount become receipts, so a
            // sale with none of these yields an empty list.
            var saleReceipts =
                item.SaleReceipts.Where(x => x.PaymentModeId.HasValue && x.Amount != decimal.Zero).ToList();
            
                
            var receipts = new List<ReceiptInfo>();
            foreach (var saleReceipt in saleReceipts)
            {
                var receipt = new ARReceipt();
                decimal amount;
                decimal baseCurrency;
                decimal pennyRoundingAmount;
                var paymentMode = PaymentModeRepository.FindInCache(saleReceipt.PaymentModeId);
                var withdrawAmount = CalculateWithdrawAmount(saleReceipt);

                // A direct payment where more cash was collected than owed records the cash
                // actually collected. Its base amount is converted by dividing by the sale's
                // exchange rate, so 110 collected at a rate of 1.1 gives 100. Penny rounding is
                // not carried in this branch.
                if (paymentMode != null &&
                    (paymentMode.TypeId == "PaymentModeType.DirectPayment" && withdrawAmount > 0))
                {
                    amount = saleReceipt.CollectedCashAmount;
                    baseCurrency = (amount / Convert.ToDecimal(item.ExchangeRate)).RoundCurrency();
                    pennyRoundingAmount = 0;
                }
                else
                {
                    // Outside that case, penny rounding is removed and the result is made positive
                    // in both currencies. For example, an amount of -10.02 with rounding of -0.02
                    // gives 10.00.
                    amount = Math.Abs(saleReceipt.Amount - saleReceipt.PennyRoundingAmount);
                    baseCurrency = Math.Abs(saleReceipt.BaseCurrencyAmount - saleReceipt.PennyRoundingAmount);

                    // The rounding sign is flipped for negative entries so it matches the
                    // now-positive amount, so -0.02 on a refund is stored as 0.02.
                    pennyRoundingAmount = saleReceipt.Amount >= 0
                        ? saleReceipt.PennyRoundingAmount
                        : -saleReceipt.PennyRoundingAmount;
                }

                receipt.SaleId = item.Id;
                receipt.IsCommitedToGL = item.GetIsTransfertToGL();
                receipt.ARAccountingSetupId = item.ARAccountingSetupId;
                receipt.ActivityId = item.ActivityId;
                receipt.Amount = amount;
                receipt.BaseCurrencyAmount = baseCurrency;
                receipt.CurrencyId = item.CurrencyId;
                // The bill-to customer wins when present; otherwise the sold-to customer is used
                // through .Value, which throws InvalidOperationException if it is also null.
                receipt.CustomerId = item.BillToCustomerId == null
                    ? item.SoldToCustomerId.Value
                    : item.BillToCustomerId.Value;
                receipt.Date = item.Date;
                receipt.Description = item.Description;
                receipt.ExchangeRate = item.ExchangeRate;
                receipt.HasGLImpact = false;
                receipt.IsExchangeRateManual = false;
                receipt.Ledger = "030_SALES";
                receipt.Module = "080_SALE";
                receipt.PaymentModeId = saleReceipt.PaymentModeId.Value;
                // The receipt type comes from the sign of the original entry amount, because the
                // stored Amount has already been made positive.
                receipt.ReceiptType = saleReceipt.Amount >= 0 ? "010_RECEIVABLE" : "050_REFUND";
                receipt.Reference = item.Reference;
                receipt.TransactionStatus = "010_ACTIVE";
                receipt.PennyRoundingAmount = pennyRoundingAmount;
                receipt.SaleStatus = item.GetSaleStatus();
                // Lines are generated only after every header field is set, because
                // GenerateCommunLineTransaction reads the setup, payment mode, amounts and
                // activity from the receipt.
                receipt.TransactionLines = GenerateCommunLineTransaction(receipt);


                receipts.Add(new ReceiptInfo
                {
                    SaleReceiptId = saleReceipt.Id,
                    ARReceipt = receipt
                });
            }


            return receipts;
        }

        /// <summary>
        /// Builds a refund receipt that is always a cash refund, using the positive value of
        /// withdrawAmount converted at the sale's exchange rate. Its penny rounding is the negation
        /// of the given sale receipt's rounding.
        /// </summary>
        public ARReceipt GetRefund(Sale item, decimal withdrawAmount, SaleReceipt saleReceipt)
        {
            var paymentMode = PaymentModeRepository.FindInCache("PaymentModeType.Cash");
            var receipt = new ARReceipt();
            receipt.SaleId = item.Id;
            receipt.ARAccountingSetupId = item.ARAccountingSetupId;
            receipt.ActivityId = item.ActivityId;
            receipt.Amount = Math.Abs(withdrawAmount);
            receipt.BaseCurrencyAmount =
                Math.Abs((withdrawAmount / Convert.ToDecimal(item.ExchangeRate)).RoundCurrency());
            receipt.CurrencyId = item.CurrencyId;
            receipt.CustomerId = item.BillToCustomerId == null
                ? item.SoldToCustomerId.Value
                : item.BillToCustomerId.Value;
            receipt.Date = item.Date;
            receipt.Description = item.Description;
            receipt.ExchangeRate = item.ExchangeRate;
            receipt.HasGLImpact = false;
            receipt.IsCommitedToGL = item.GetIsTransfertToGL();
            receipt.IsExchangeRateManual = false;
            receipt.Ledger = "030_SALES";
            receipt.Module = "080_SALE";
            receipt.PaymentModeId = paymentMode.Id;
            receipt.ReceiptType = "050_REFUND";
            receipt.Reference = item.Reference;
            receipt.TransactionLines = new TrackableCollection<TransactionLine>();
            receipt.TransactionStatus = "010_ACTIVE";
            receipt.PennyRoundingAmount = decimal.Negate(saleReceipt.PennyRoundingAmount);
            receipt.SaleStatus = item.GetSaleStatus();
            // The generated lines are appended to the empty collection created above rather than
            // replacing it.
            receipt.TransactionLines.AddRange(GenerateCommunLineTransaction(receipt));

            return receipt;
        }

        /// <summary>
        /// Produces two lines of equal size and opposite sign, so they sum to zero in both
        /// currencies. The receivable control account gets the negated amounts and the payment
        /// mode's account gets the receipt amounts.
        /// </summary>
        private TrackableCollection<TransactionLine> GenerateCommunLineTransaction(ARReceipt receipt)
        {
            var transactionLines = new TrackableCollection<TransactionLine>();
            var accountReceivable = AccountRepository.FindControlAccount(receipt.ARAccountingSetupId,
                "010_ACCOUNTRECEIVABLE");
            transactionLines.Add(new TransactionLine
            {
                AccountType = "010_ACCOUNTRECEIVABLE",
                AccountId = accountReceivable.Id,
                Amount = decimal.Negate(receipt.Amount),
                BaseCurrencyAmount = decimal.Negate(receipt.BaseCurrencyAmount),
                Description = accountReceivable.Description.Value,
                ActivityId = receipt.ActivityId,
                TransactionOFXNumber = null
            });

            var accountARPayment =
                AccountRepository.FindForPaymentMode(receipt.ARAccountingSetupId, receipt.PaymentModeId);
            transactionLines.Add(new TransactionLine
            {
                AccountType = "090_ARPAYMENT",
                AccountId = accountARPayment.Id,
                Amount = receipt.Amount,
                BaseCurrencyAmount = receipt.BaseCurrencyAmount,
                Description = accountARPayment.Description.Value,
                ActivityId = receipt.ActivityId,
                TransactionOFXNumber = null
            });

            // Sequences are numbered from 1 in the order the lines were added, giving receivable 1
            // and payment 2.
            int seq = 1;
            transactionLines.ForEach(n => n.Sequence = seq++);

            return transactionLines;
        }

        /// <summary>
        /// Returns zero for a null entry, for any mode other than direct payment, and when
        /// collected cash does not exceed the amount. Otherwise it returns the excess plus penny
        /// rounding, so collected 50, amount 47.98 and rounding 0.02 gives 2.04.
        /// </summary>
        public decimal CalculateWithdrawAmount(SaleReceipt saleReceipt)
        {
            decimal withdrawAmount = 0;

            if (saleReceipt != null)
            {
                var paymentMode = PaymentModeRepository.FindInCache(saleReceipt.PaymentModeId);

                if (paymentMode != null && paymentMode.TypeId == "PaymentModeType.DirectPayment")
                {
                    if (saleReceipt.CollectedCashAmount > saleReceipt.Amount)
                    {
                        withdrawAmount = saleReceipt.CollectedCashAmount - saleReceipt.Amount +
                                         saleReceipt.PennyRoundingAmount;
                    }
                }
            }


            return withdrawAmount;
        }
    }
}
