/*
 * Helpers around accounting transactions. They find the first gap in a number sequence and make
 * copies of a transaction and its lines. They also classify a transaction as a bank-to-bank
 * movement or as empty. The clone methods work as a chain: the transaction clone builds its lines
 * through CloneTransactionLines, which calls CloneTransactionLine for each line, so every copy
 * gets fresh Ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using WELMEVEX.CRM.Common.Shared.Extensions;

namespace WELMEVEX.Accounting.Common
{
    public static class AccountingTransactionExtensions
    {
        /// <summary>
        /// Returns the first value missing between neighbours, assuming ascending order: [3, 4, 6]
        /// compares 4+1 with 6 and returns 5. Any pair that is not consecutive counts, so [5, 3]
        /// returns 6. Lists with fewer than two items, or with no gaps, return null.
        /// </summary>
        public static Nullable<Int64> FindHoleInSequence(this List<Int64> seq)
        {
            Nullable<Int64> p = null;
            for (int i = 0; i < seq.Count - 1; ++i)
            {
                if ((seq[i] + 1) != seq[i + 1])
                {
                    p = seq[i] + 1;
                    break;
                }
            }
            return p;
        }

        /// <summary>
        /// The copy gets a new Id. Its lines are copied through CloneTransactionLines and its
        /// contact through CloneContact. All other properties, including the bank account, period
        /// and ledger, are assigned from the source as they are.
        /// </summary>
        public static AccountingTransaction CloneAccountingTransaction(this AccountingTransaction accountingTransaction)
        {
            return new AccountingTransaction()
            {
                Id = Guid.NewGuid(),
                BankAccount = accountingTransaction.BankAccount,
                BankAccountId = accountingTransaction.BankAccountId,
                Number = accountingTransaction.Number,
                Period = accountingTransaction.Period,
                PeriodId = accountingTransaction.PeriodId,
                TransactionStatus = accountingTransaction.TransactionStatus,
                Type = accountingTransaction.Type,
                Amount = accountingTransaction.Amount,
                CurrencyId = accountingTransaction.CurrencyId,
                Date = accountingTransaction.Date,
                Description = accountingTransaction.Description,
                HasGLImpact = accountingTransaction.HasGLImpact,
                IsCommitedToGL = accountingTransaction.IsCommitedToGL,
                Ledger = accountingTransaction.Ledger,
                Module = accountingTransaction.Module,
                Reference = accountingTransaction.Reference,
                AccountingBatchId = accountingTransaction.AccountingBatchId,
                BatchLastTransfertDate = accountingTransaction.BatchLastTransfertDate,
                BatchSequence = accountingTransaction.BatchSequence,
                TransactionLines = CloneTransactionLines(accountingTransaction.TransactionLines),
                ExchangeRate = accountingTransaction.ExchangeRate,
                CheckPrintType = accountingTransaction.CheckPrintType,
                Contact = accountingTransaction.Contact.CloneContact(),
                BaseCurrencyAmount = accountingTransaction.BaseCurrencyAmount,
                IsExchangeRateManual = accountingTransaction.IsExchangeRateManual,
                CheckRemarks = accountingTransaction.CheckRemarks,
                LastPrintDate = accountingTransaction.LastPrintDate
            };
        }

        public static TrackableCollection<TransactionLine> CloneTransactionLines(this TrackableCollection<TransactionLine> transactionLines)
        {
            var transactionLinesClone = new TrackableCollection<TransactionLine>();
            transactionLines.ForEach(e => transactionLinesClone.Add(CloneTransactionLine(e)));

            return transactionLinesClone;
        }

        /// <summary>
        /// Each line copy gets a new Id. TransactionOFXNumber and ReconciliationSessionId are set
        /// to null, so the copy carries no OFX number or reconciliation session from its source.
        /// </summary>
        public static TransactionLine CloneTransactionLine(this TransactionLine source)
        {
            return new TransactionLine()
            {
                Id = Guid.NewGuid(),
                Account = source.Account,
                AccountId = source.AccountId,
                Activity = source.Activity,
                ActivityId = source.ActivityId,
                Amount = source.Amount,
                BaseCurrencyAmount = source.BaseCurrencyAmount,
                Description = source.Description,
                Quantity = source.Quantity,
                Sequence = source.Sequence,
                AccountType = source.AccountType,
                TransactionOFXNumber = null,
                ReconciliationSessionId = null
            };

        }

        /// <summary>
        /// True only for a check or deposit that has exactly one line, no GL impact and no
        /// accounting batch, and whose single line's account is a financial bank account. Any other
        /// case, including null lines, returns false.
        /// </summary>
        public static Boolean IsBankToBankTransaction(this AccountingTransaction accountingTransaction)
        {
            var result = false;

            var transactionLines = accountingTransaction.TransactionLines;

            if (transactionLines != null
                && transactionLines.Count == 1
                && !accountingTransaction.HasGLImpact
                && !accountingTransaction.AccountingBatchId.HasValue
                && (accountingTransaction.Type == "010_CHECK"
                    || accountingTransaction.Type == "020_DEPOSIT"))
            {
                var line = transactionLines.First();

                if (line.Account != null && line.Account.Type == "100_FINANCIAL" && line.Account.IsBank)
                {
                    result = true;
                }

            }

            return result;
        }

        /// <summary>
        /// True when the transaction has no lines, or when every line has both Amount and
        /// BaseCurrencyAmount equal to zero.
        /// </summary>
        public static Boolean IsEmpty(this AccountingTransaction transaction)
        {
            return transaction.TransactionLines.Any()
                ? (transaction.TransactionLines.Any() ? transaction.TransactionLines.All(t => t.Amount == 0 && t.BaseCurrencyAmount == 0) : false)
                : true;
        }

    }
}
