/*
 * Turns a sale into a cash transaction: a header copied from the sale plus a list of account lines
 * that offset each other. GetTransaction is the entry point. It fills the header and adds a zero
 * placeholder payment line when the sale has no receipts. It then has four private helpers append,
 * in a fixed order, receipt lines (positive), sale-line income lines, shipping lines and tax lines
 * (all negated) to one shared list. That list is merged before being attached. The five
 * repositories given to the constructor resolve currency, accounts, payment modes, fees and tax
 * groups, and every one of them is used on this path.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core;
using WELMEVEX.Invoicing.Common.Shared.Contract;
using WELMEVEX.Invoicing.Common.Shared.Properties;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    /// <summary>
    /// Represents the cash transaction builder
    /// </summary>
    public class CashTransactionBuilder : ICashTransactionBuilder
    {
        /// <summary>
        /// Gets or sets the tax repository
        /// </summary>
        private ITaxRepository TaxRepository { get; set; }

        /// <summary>
        /// Gets or sets the fee repository
        /// </summary>
        private IFeeRepository FeeRepository { get; set; }

        /// <summary>
        /// Gets or sets the payment mode repository
        /// </summary>
        private IPaymentModeRepository PaymentModeRepository { get; set; }

        /// <summary>
        /// Gets or sets the account repository
        /// </summary>
        private IAccountRepository AccountRepository { get; set; }

        /// <summary>
        /// Gets or sets the currency repository
        /// </summary>
        private ICurrencyRepository CurrencyRepository { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CashTransactionBuilder"/> class
        /// </summary>
        /// <param name="currencyRepository">The currency repository</param>
        /// <param name="accountRepository">The account repository</param>
        /// <param name="paymentModeRepository">The payment mode repository</param>
        /// <param name="feeRepository">The fee repository</param>
        /// <param name="taxRepository">The tax repository</param>
        public CashTransactionBuilder(ICurrencyRepository currencyRepository, IAccountRepository accountRepository, IPaymentModeRepository paymentModeRepository, IFeeRepository feeRepository, ITaxRepository taxRepository)
        {
            // Dependencies are stored exactly as passed; GetTransaction and its helpers call into
            // each repository without checking it first.
            CurrencyRepository = currencyRepository;
            AccountRepository = accountRepository;
            PaymentModeRepository = paymentModeRepository;
            FeeRepository = feeRepository;
            TaxRepository = taxRepository;
        }

        /// <summary>
        /// Creates a new cash transaction
        /// </summary>
        /// <param name="sale">The document</param>
        /// <param name="isCommitedToGL">A value indicating whether the payment transactions are committed to the GL</param>
        /// <param name="defaultTaxAccount">The default tax account</param>
        /// <returns>The cash transaction</returns>
        /// <remarks>Can be null</remarks>
        public CashTransaction CreateCashTransaction(Sale sale, bool isCommitedToGL, Account defaultTaxAccount)
        {
            return null;
        }

        /// <summary>
        /// Gets the transaction
        /// </summary>
        /// <param name="sale">The document</param>
        /// <param name="isCommitedToGL">A value indicating whether the payment transactions are committed to the GL</param>
        /// <param name="defaultTaxAccount">The default tax account</param>
        /// <returns>The cash transaction</returns>
        public CashTransaction GetTransaction(Sale sale, bool isCommitedToGL = false, Account defaultTaxAccount = null)
        {
            // Header fields come straight from the sale. The sign of each amount is carried by the
            // individual lines, not by the header.
            var transaction = new CashTransaction();

            var lines = new List<TransactionLine>();
            var sequence = 1;

            // Find the currency
            Currency currency = CurrencyRepository.FindInCache(sale.CurrencyId);

            // The currency looked up above is only used later, to decide whether penny rounding
            // lines are written (they are written only for CAD).
            transaction.Date = sale.Date;
            transaction.IsCommitedToGL = isCommitedToGL;
            transaction.HasGLImpact = false;
            transaction.Module = "080_SALE";
            transaction.Ledger = "030_SALES";
            // Header amounts are absolute values, so a sale total of -50.00 gives a header Amount
            // of 50.00 while the line signs stay unchanged.
            transaction.Amount = Math.Abs(sale.Total);
            transaction.BaseCurrencyAmount = Math.Abs(sale.BaseCurrencyTotal);
            transaction.ExchangeRate = sale.ExchangeRate;
            transaction.IsExchangeRateManual = sale.IsExchangeRateManual;
            transaction.SaleId = sale.Id;
            transaction.CurrencyId = sale.CurrencyId;

            // With no receipts, a zero-amount line on the cash payment-mode account still gives
            // the transaction a payment-side line. The account's Description is dereferenced, so
            // that account must resolve.
            if (sale.SaleReceipts.Any() == false)
            {
                TransactionLine line = new TransactionLine();
                Account account = AccountRepository.FindForPaymentMode(sale.ARAccountingSetupId, Const.CASH_ID);

                // Because sequence is incremented here, the receipt lines that follow would start
                // at 2, but no receipts exist in this branch.
                line.Sequence = sequence++;
                line.Amount = 0;
                line.BaseCurrencyAmount = 0;
                line.AccountType = "090_ARPAYMENT";
                line.Account = account;
                line.Description = account.Description.Value;
                line.ActivityId = sale.ActivityId;

                lines.Add(line);
            }

            // Set amounts per receipt
            CreateReceiptsLines(sale, sequence, lines, currency);

            // Each helper takes sequence by value, so its increments are not returned; resetting
            // to 1 makes each group of lines number itself from 1.
            sequence = 1;

            // Set account per sale lines
            CreateAccountLines(sale, sequence, lines);

            sequence = 1;

            // Set account per shipping lines
            CreateOrderAccountLines(sale, sequence, lines);

            sequence = 1;

            // Set account per tax
            CreateTaxAccountLines(sale, sequence, lines, defaultTaxAccount);

            // The merged result, not the raw list built above, is what gets attached to the
            // transaction.
            var mergedTransactionLines = lines.MergeTransactionLines();

            transaction.TransactionLines.AddRange(mergedTransactionLines);

            return transaction;
        }

        /// <summary>
        /// Create tax account lines
        /// </summary>
        /// <param name="sale">The document</param>
        /// <param name="sequence">The numerical sequence</param>
        /// <param name="transactionLineList">The list of transaction lines</param>
        /// <param name="defaultTaxAccount">The default tax account</param>
        private void CreateTaxAccountLines(Sale sale, int sequence, List<TransactionLine> transactionLineList, Account defaultTaxAccount)
        {
            // If the customer and accounting setup resolve to no tax group, no tax lines are
            // written at all, even when a default tax account was supplied.
            TaxGroup taxGroup = TaxRepository.FindTaxGroup(sale.SoldToCustomerId, sale.ARAccountingSetupId);

            if (taxGroup != null)
            {
                // Tax lines whose amount and base amount are both zero are skipped.
                foreach (var sTaxLine in sale.SaleTaxLines.Where(c => c.Amount != 0 || c.BaseCurrencyAmount != 0))
                {
                    TransactionLine line = new TransactionLine();

                    line.Sequence = sequence++;
                    // Tax is negated to offset the receipts; a tax line of 13.00 produces -13.00.
                    line.Amount = -sTaxLine.Amount;
                    line.BaseCurrencyAmount = -sTaxLine.BaseCurrencyAmount;
                    line.AccountType = "120_TAX";
                    line.ActivityId = sale.ActivityId;

                    // A supplied default tax account overrides the per-tax lookup for every tax
                    // line.
                    Account account = defaultTaxAccount ?? AccountRepository.FindTaxAccount(taxGroup.Id, sTaxLine.Number, sTaxLine.TaxId);

                    line.Account = account;
                    // The account may be null here; the description then falls back to an empty
                    // string instead of throwing.
                    line.Description = account?.Description.Value ?? string.Empty;

                    transactionLineList.Add(line);
                }
            }
        }

        /// <summary>
        /// Create shipping account lines
        /// </summary>
        /// <param name="sale">The document</param>
        /// <param name="sequence">The numerical sequence</param>
        /// <param name="transactionLineList">The list of cash transaction lines</param>
        private void CreateOrderAccountLines(Sale sale, int sequence, List<TransactionLine> transactionLineList)
        {
            // Only shipping lines with a non-zero subtotal or base subtotal are used, taken in
            // their sale-line sequence order.
            foreach (var oLine in sale.SaleLines.Where(p => p.IsShipping && (p.SubTotal != 0 || p.BaseCurrencySubTotal != 0)).OrderBy(l => l.Sequence))
            {
                TransactionLine line = new TransactionLine();

                line.Sequence = sequence++;
                line.Amount = -oLine.SubTotal.ToDecimal();
                line.BaseCurrencyAmount = -oLine.BaseCurrencySubTotal.ToDecimal();
                line.AccountType = "060_SHIPPING";
                // The shipping control account is looked up again for each line, and its
                // Description is dereferenced, so a missing account throws.
                line.Account = AccountRepository.FindControlAccount(sale.ARAccountingSetupId, "060_SHIPPING");
                line.Description = line.Account.Description.Value;
                line.ActivityId = oLine.ActivityId;

                transactionLineList.Add(line);
            }
        }

        /// <summary>
        /// Create document account lines
        /// </summary>
        /// <param name="sale">The document</param>
        /// <param name="sequence">The numerical sequence</param>
        /// <param name="transactionLineList">The transaction line list</param>
        private void CreateAccountLines(Sale sale, int sequence, List<TransactionLine> transactionLineList)
        {
            // Only lines passing IsSaleLine with a non-zero amount become income lines, in
            // sale-line sequence order. Shipping lines are written by CreateOrderAccountLines
            // instead.
            foreach (var oLine in sale.SaleLines.Where(oLine => oLine.IsSaleLine() && (oLine.SubTotal != 0 || oLine.BaseCurrencySubTotal != 0)).OrderBy(l => l.Sequence))
            {
                Account oAccount = null;

                string accountType = "130_SALES";

                // Account choice runs in this order: fee control account for product fees, then
                // the category account, then the sale account default for the setup.
                if (oLine.IsProductFee && oLine.FeeId != null)
                {
                    oAccount = AccountRepository.FindFeeControlAccount((Guid)oLine.FeeId);

                    if (oAccount != null)
                    {
                        var fee = oLine.Fee ?? FeeRepository.FindInCache((Guid)oLine.FeeId);

                        // The fee is taken from the line if it is loaded, otherwise from the
                        // cache. Deposit fees get a separate account type from ordinary fees.
                        accountType = string.Equals(fee.Type, "030_DEPOSIT") ? "290_DEPOSITFEE" : "280_FEE";
                    }
                    else
                    {
                        // A fee with no control account falls back to the default sale account and
                        // keeps the 130_SALES type.
                        oAccount = AccountRepository.FindDefaultSaleAccount(sale.ARAccountingSetupId);
                    }
                }
                else if (oLine.ProductCategoryId != null)
                {
                    oAccount = AccountRepository.FindCategoryProductAccount((Guid)oLine.ProductCategoryId, sale.ARAccountingSetupId) ??
                               AccountRepository.FindDefaultSaleAccount(sale.ARAccountingSetupId);
                }
                else
                {
                    oAccount = AccountRepository.FindDefaultSaleAccount(sale.ARAccountingSetupId);
                }

                // A missing account only throws when SubTotal is non-zero. For example, SubTotal 0
                // with a base subtotal of 5.00 is skipped silently.
                if (oAccount == null)
                {
                    if (oLine.SubTotal != 0)
                    {
                        throw new Exception(Resources.A0176M002_IncomeAccountRequired);
                    }
                    else
                    {
                        continue;
                    }
                }

                TransactionLine line = new TransactionLine();

                line.Sequence = sequence++;
                // Income is negated, so a subtotal of 100.00 becomes a line amount of -100.00.
                line.Amount = -(oLine.SubTotal.ToDecimal());
                line.BaseCurrencyAmount = -(oLine.BaseCurrencySubTotal.ToDecimal());
                line.AccountType = accountType;
                line.Account = oAccount;
                line.Description = line.Account.Description.Value;
                line.ActivityId = oLine.ActivityId;

                transactionLineList.Add(line);
            }
        }

        /// <summary>
        /// Create receipt lines
        /// </summary>
        /// <param name="sale">The document</param>
        /// <param name="sequence">The numerical sequence</param>
        /// <param name="transactionLineList">The cash transaction line list</param>
        /// <param name="currency">The currency</param>
        private void CreateReceiptsLines(Sale sale, int sequence, List<TransactionLine> transactionLineList, Currency currency)
        {
            foreach (var sReceipt in sale.SaleReceipts)
            {
                TransactionLine line = new TransactionLine();

                // PaymentModeId must have a value; the Guid cast throws otherwise. The account's
                // Description is also dereferenced below.
                Account account = AccountRepository.FindForPaymentMode(sale.ARAccountingSetupId, (Guid)sReceipt.PaymentModeId);
                decimal amount;
                decimal baseCurrencyAmount;

                var paymentMode = PaymentModeRepository.FindInCache(sReceipt.PaymentModeId);

                // For direct payments, the line records the cash actually collected, and its base
                // amount is derived from the exchange rate. For example, 100.00 collected at a
                // rate of 1.25 gives 80.00.
                if (paymentMode != null && (paymentMode.TypeId == "PaymentModeType.DirectPayment"))
                {
                    amount = sReceipt.CollectedCashAmount;
                    baseCurrencyAmount = (amount / Convert.ToDecimal(sale.ExchangeRate)).RoundCurrency(2);
                }
                else
                {
                    // Other payment modes book the receipt net of penny rounding. For example,
                    // 20.02 with 0.02 rounding gives 20.00, and the rounding goes to its own line
                    // below.
                    amount = sReceipt.Amount - sReceipt.PennyRoundingAmount;
                    baseCurrencyAmount = sReceipt.BaseCurrencyAmount - sReceipt.PennyRoundingAmount;
                }

                line.Sequence = sequence++;
                line.Amount = amount;
                line.BaseCurrencyAmount = baseCurrencyAmount;
                line.AccountType = "090_ARPAYMENT";
                line.Account = account;
                line.Description = account.Description.Value;

                line.ActivityId = sale.ActivityId;

                transactionLineList.Add(line);


                // A non-zero rounding amount produces a separate line only for CAD. For other
                // currencies the rounding is dropped from the lines entirely.
                if (sReceipt.PennyRoundingAmount != 0)
                {
                    if (currency.Code == "CAD")
                    {
                        TransactionLine roundingLine = new TransactionLine();

                        Account roundingAccount = AccountRepository.FindControlAccount(sale.ARAccountingSetupId, "270_PENNYROUNDING");

                        // For CAD, a missing penny rounding control account stops the whole build
                        // with an exception.
                        if (roundingAccount == null)
                        {
                            throw new Exception(Resources.A0176M065_PennyRoundingAccount);
                        }

                        roundingLine.Sequence = sequence++;
                        // The rounding line uses the same value for both amounts, without applying
                        // the exchange rate.
                        roundingLine.Amount = sReceipt.PennyRoundingAmount;
                        roundingLine.BaseCurrencyAmount = sReceipt.PennyRoundingAmount;
                        roundingLine.AccountType = "270_PENNYROUNDING";
                        roundingLine.Account = roundingAccount;
                        roundingLine.Description = roundingAccount.Description.Value;
                        roundingLine.ActivityId = sale.ActivityId;

                        transactionLineList.Add(roundingLine);
                    }
                }

                // When more cash is collected than the receipt amount on a direct payment, a
                // negative line on the same account returns the change plus the rounding.
                if (sReceipt.CollectedCashAmount > sReceipt.Amount)
                {
                    if (paymentMode != null && (paymentMode.TypeId == "PaymentModeType.DirectPayment"))
                    {
                        TransactionLine line2 = new TransactionLine();

                        line2.Sequence = sequence++;
                        // For example, with Amount 47.98, CollectedCashAmount 50.00 and rounding
                        // 0.02, the amount is -(50.00 - 47.98 + 0.02) = -2.04.
                        line2.Amount = -(sReceipt.CollectedCashAmount - sReceipt.Amount + sReceipt.PennyRoundingAmount);
                        // The base amount divides the already-negated amount by the exchange rate,
                        // so it keeps the negative sign; -2.04 at a rate of 1 stays -2.04.
                        line2.BaseCurrencyAmount = (line2.Amount / Convert.ToDecimal(sale.ExchangeRate)).RoundCurrency(2);
                        line2.AccountType = "090_ARPAYMENT";
                        line2.Account = account;
                        line2.Description = account.Description.Value;
                        line2.ActivityId = sale.ActivityId;

                        transactionLineList.Add(line2);
                    }
                }
            }
        }
    }
}
