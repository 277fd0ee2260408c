using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.AR.Common.Shared.Extensions;
using WELMEVEX.CompanyBase.Common.Shared;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AR.Common.Shared.Business
{
    /// <summary>
    /// Builder class that will get the settlement to the ready state
    /// </summary>
    public class ARSettlementBuilder: IARSettlementBuilder
    {
        #region Props

        /// <summary>
        /// The ARSettlement entry builder
        /// </summary>
        public IAREntryBuilder AREntryBuilder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// ARSettlement builder constructor
        /// </summary>
        /// <param name="arEntryBuilder">The settlement AR entry builder</param>
        public ARSettlementBuilder(IAREntryBuilder arEntryBuilder)
        {
            this.AREntryBuilder = arEntryBuilder;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updates the settlement's computed fields like base currency amount.
        /// </summary>
        /// <param name="item">The item in question</param>
        public void SetComputedFields(ARSettlement item)
        {
            // Totals and rate are reset to neutral values; the settlement itself carries no amount
            // and the lines hold the values.
            item.Amount = 0.00M;
            item.BaseCurrencyAmount = 0.00M;
            item.ExchangeRate = 1;
            item.IsExchangeRateManual = false;
        }

        /// <summary>
        /// Configures the builder for a settlement that has all associated entries with 0 balance.
        /// </summary>
        /// <param name="settlement">The settlement</param>
        /// <param name="associatedEntries">A list of associated entries</param>
        /// <param name="isFromMigration">Optional param specifying if the apply was created as a result of a migration.. This
        /// is important so that we can apply the right logic to keep the correct amounts, to make sense within the new universe.</param>
        public void ApplyPayments(ARSettlement settlement, IEnumerable<AREntry> associatedEntries, bool isFromMigration)
        {
            // Make sure that the settlement's lines are all source (meaning they have entries associated)
            var settlementLines = settlement.ARSettlementLines.Where(x => x.AREntryId != null && x.AREntryId != Guid.Empty);

            // Iterate through all the settlement's lines
            foreach (var settlementLine in settlementLines)
            {
                // Get the matching entry from the list in question
                var entryInQuestion = associatedEntries.First(x => x.Id == settlementLine.AREntryId.Value);

                // Delegate to the entry builder the payment task, with the discount found within the line
                AREntryBuilder.ApplyPayment(entryInQuestion, settlement.Date,
                    settlementLine.Amount, settlementLine.Discount, isFromMigration);
            }
        }

        /// <summary>
        /// Sets the base currency amount for the settlement lines in order to be able to create the settlement's transaction
        /// </summary>
        /// <param name="settlement">The settlement in question</param>
        /// <param name="entriesById">The dictionary of entries</param>
        /// <param name="originalSettlementLinesByEntryId">The dictionary of the original settlement lines by entry id</param>
        public void SetBaseCurrencyAmountsForEntries(ARSettlement settlement, Dictionary<Guid, AREntry> entriesById,
            Dictionary<Guid, IEnumerable<ARSettlementLine>> originalSettlementLinesByEntryId = null)
        {
            var correctedLines = settlement.ARSettlementLines.Where(x => x.AREntryId != null && x.AREntryId != Guid.Empty);
            foreach (ARSettlementLine line in correctedLines)
            { 
                var entry = entriesById[line.AREntryId.Value];
                // Rate is derived from the entry itself, so a zero entry Amount throws
                // DivideByZeroException. Example: base 130.00 over 100.00 gives 1.3.
                decimal entryRate = entry.BaseCurrencyAmount / entry.Amount;

                decimal originationAmountPrePayment = 0;
                if(originalSettlementLinesByEntryId != null)
                {
                    // When the entry has earlier settlement lines, their base amounts plus base
                    // discounts are summed so this line only takes what base value the entry has
                    // left; entries with no earlier lines count as zero.
                    originationAmountPrePayment = originalSettlementLinesByEntryId.ContainsKey(entry.Id) ?
                    originalSettlementLinesByEntryId[entry.Id].Sum(
                    x => x.BaseCurrencyAmount + x.BaseCurrencyDiscount)
                    : 0;
                }

                // A line that pays less than the open balance is converted at the entry rate and
                // then capped; a line that closes the balance instead splits the remaining base
                // value so the entry ends at exactly zero in base currency.
                if (line.Amount + line.Discount < entry.Balance())
                {
                    // This means we need to know how much lesser we are paying. We'll use the lesser of the two amounts
                    // here in order to avoid a penny difference.
                    decimal paymentTotalWithDiscount = entry.BaseCurrencyAmount - originationAmountPrePayment;
                    // Example: Amount 40.00 at rate 1.3 gives 52.00, unless the entry has less
                    // than 52.00 of base value left, in which case the cap below applies.
                    line.BaseCurrencyAmount = (line.Amount * entryRate).RoundAmount();

                    if (line.BaseCurrencyAmount > paymentTotalWithDiscount)
                    {
                        line.BaseCurrencyAmount = paymentTotalWithDiscount;
                    }

                    line.BaseCurrencyDiscount = (line.Discount * entryRate).RoundAmount();
                    // The discount is capped by what remains after the converted amount, so amount
                    // plus discount never exceeds the entry's remaining base value.
                    var leftOverAmount = entry.BaseCurrencyAmount - line.BaseCurrencyAmount - originationAmountPrePayment;

                    if(line.BaseCurrencyDiscount > leftOverAmount)
                    {
                        line.BaseCurrencyDiscount = leftOverAmount;
                    }
                } 
                else
                {
                    // Here we can use the full value - it's not important, given the entry balance is 0
                    line.BaseCurrencyAmount = ((line.Amount / (line.Amount + line.Discount)) * (entry.BaseCurrencyAmount- originationAmountPrePayment)).RoundAmount();
                    // The discount takes the exact remainder instead of its own conversion, so the
                    // two parts add up to the remaining base value with no penny drift. Example:
                    // remaining 130.00, Amount 90.00, Discount 10.00 gives 117.00 and 13.00. A
                    // line with Amount and Discount both zero divides by zero here.
                    line.BaseCurrencyDiscount = (entry.BaseCurrencyAmount - line.BaseCurrencyAmount - originationAmountPrePayment).RoundAmount();
                }
            }
           
        }

        /// <summary>
        /// Sets the base currency amount for the settlement lines in order to be able to create the settlement's transaction
        /// </summary>
        /// <param name="settlement">The settlement in question</param>
        /// <param name="receiptsById">The dictionary of receipts</param>
        /// <param name="originalSettlementLinesByEntryId">The dictionary of the original settlement lines by entry id (receipt data)</param>
        public void SetBaseCurrencyAmountsForReceipts(ARSettlement item, Dictionary<Guid, ARReceipt> receiptsById, 
            Dictionary<Guid, IEnumerable<ARSettlementLine>> originalSettlementLinesByEntryId = null)
        {
            // An empty dictionary stands in for null so the lookups below need no null checks.
            if(originalSettlementLinesByEntryId == null)
            {
                originalSettlementLinesByEntryId = new Dictionary<Guid, IEnumerable<ARSettlementLine>>();
            }

            var correctedLines = item.ARSettlementLines.Where(x => x.ARReceiptId != null && x.ARReceiptId != Guid.Empty);
            foreach (ARSettlementLine line in correctedLines)
            {
                ARReceipt receipt = null;
                // The dictionary wins over the line's own navigation property when both are
                // present.
                if (receiptsById.ContainsKey(line.ARReceiptId.Value))
                {
                    receipt = receiptsById[line.ARReceiptId.Value];
                }
                else if (line.ARReceipt != null)
                {
                    receipt = line.ARReceipt;
                }

                var otherLines = originalSettlementLinesByEntryId.ContainsKey(line.ARReceiptId.Value) ?
                    originalSettlementLinesByEntryId[line.ARReceiptId.Value]
                    : new List<ARSettlementLine>();

                decimal originationAmountPrePayment = 0;
                // A Saved receipt takes its remaining value from UsedAmount and ExchangeRate
                // rather than from earlier lines. Example: Amount 100.00, UsedAmount 26.00, rate
                // 1.3 gives (100.00 - 26.00) / 1.3 = 56.92. If the receipt is neither in receiptsById nor
                // on the line, receipt is null here and this throws.
                if(receipt.State == ObjectState.Saved) // If this is during a migration, we always want to use the original amounts, coming from the used amount.
                {
                    originationAmountPrePayment = ((receipt.Amount - receipt.UsedAmount)/(decimal)receipt.ExchangeRate).RoundAmount();
                }
                else
                {
                    // Otherwise the remaining base value is the receipt's base amount less the
                    // base amounts already taken by earlier lines for the same receipt.
                    originationAmountPrePayment = receipt.BaseCurrencyAmount - otherLines.Sum(x => x.BaseCurrencyAmount);
                }

                // Partial use is converted in proportion to the receipt and capped at the
                // remaining base value; full use takes the whole remainder so the receipt ends at
                // zero in base currency.
                if (line.Amount < receipt.Amount - receipt.UsedAmount)
                {
                    // This means we need to know how much lesser we are paying. We'll use the lesser of the two amounts
                    // here in order to avoid a penny difference.
                    line.BaseCurrencyAmount = ((line.Amount / receipt.Amount) * receipt.BaseCurrencyAmount).RoundAmount();
                    if (line.BaseCurrencyAmount > originationAmountPrePayment)
                    {
                        line.BaseCurrencyAmount = originationAmountPrePayment;
                    }
                }
                else
                {
                    // Here we can use the full value - it's not important, given the entry balance is 0
                    line.BaseCurrencyAmount = originationAmountPrePayment;
                }

                // Receipts carry no discount, so any base discount on a receipt line is cleared.
                line.BaseCurrencyDiscount = 0;
            }
        }

        /// <summary>
        /// Will set all the PaidAmount flags for relevant entries
        /// </summary>
        /// <param name="settlement">The settlement in question</param>
        /// <param name="entries">A list of entries associated to this settlement</param>
        public IEnumerable<AREntry> SetAllPaidEntriesFlags(ARSettlement settlement, IEnumerable<AREntry> entries)
        {
            // Make sure we're only interacting with relevant lines
            var settlementLines = settlement.ARSettlementLines.Where(x => x.AREntryId != null && x.AREntryId != Guid.Empty);
            // ToDictionary throws on two lines for the same entry, so each entry may appear only
            // once in a settlement. The paid value counts the discount as well as the amount.
            Dictionary<Guid, decimal> valuesByEntryId = settlementLines.Select(
                x => new { Id = x.AREntryId.Value, PaidAmount = x.Amount + x.Discount }
                ).ToDictionary(x => x.Id, x => x.PaidAmount);

            foreach (var item in entries)
            {
                if (valuesByEntryId.ContainsKey(item.Id))
                {
                    // The value is added, not assigned, so calling this twice for the same
                    // settlement counts the payment twice.
                    item.PaidAmount += valuesByEntryId[item.Id];
                }
            }

            return entries;
        }


        /// <summary>
		/// This method goes throug the settlement's lines and sets the UsedAmount flag of the corresponding Receipts
		/// </summary>
		/// <returns>all receipts</returns>
        public IEnumerable<ARReceipt> SetAllUsedReceiptsFlags(ARSettlement settlement, IEnumerable<ARReceipt> associatedReceipts)
        {
            // Make sure we're only interacting with relevant lines
            var settlementLines = settlement.ARSettlementLines.Where(x => x.ARReceiptId != null && x.ARReceiptId != Guid.Empty);
            // Each receipt may appear only once in a settlement; a duplicate throws. Only Amount
            // counts as used.
            Dictionary<Guid, decimal> valuesByReceiptId = settlementLines.Select(
                x => new { Id = x.ARReceiptId.Value, UsedAmount = x.Amount }
                ).ToDictionary(x => x.Id, x => x.UsedAmount);

            foreach (var item in associatedReceipts)
            {
                if (valuesByReceiptId.ContainsKey(item.Id))
                {
                    // Added to the existing UsedAmount, so this must run once per settlement.
                    item.UsedAmount += valuesByReceiptId[item.Id];
                }
            }

            return associatedReceipts;
        }

        /// <summary>
        /// Creates the transaction lines for the ARSettlement. It will create lines that match with associated entry lines,
        /// as well as a line that applies to discounts.
        /// </summary>
        /// <param name="item">the settlement in question</param>
        /// <param name="receivable">The settlement's receivable account</param>
        /// <param name="settlementEntries">The list of entries associated with this settlement</param>
        /// <param name="settlementReceipts">The list of receipt wit this associated settlement</param>
        /// <param name="isFromMigration">This parameter tells us if the apply was created as a result of a migration.. This
        /// is important so that we can apply the right logic to keep the correct amounts, to make sense within the new universe.</param>
        public void CreateTransactionLines(ARSettlement item, ARAccountingSetup receivable, IEnumerable<AREntry> settlementEntries
            , IEnumerable<ARReceipt> settlementReceipts, bool isFromMigration = false)
        {
            var discountAccount = receivable.AccountFromType("030_PAYMENTDISCOUNT");
            // Both lists are keyed by Id; a duplicate Id throws, and every line's entry or receipt
            // must be present or the lookups below throw KeyNotFoundException.
            var associatedEntriesById = settlementEntries.ToDictionary(x => x.Id, x => x);
            var usedReceiptsById = settlementReceipts.ToDictionary(x => x.Id, x => x);
            var settlementLines = item.ARSettlementLines.Where(x => (x.AREntryId != null && x.AREntryId != Guid.Empty)
                || (x.ARReceiptId != null && x.ARReceiptId != Guid.Empty));

            foreach (ARSettlementLine arSettlementLine in settlementLines)
            {

                int signFactor = -1; // positive or negative according to entry type
                decimal pennyRounding = 0; // for the rounding cashflow

                TransactionLine receivableTransactionLine;
                Guid activityId;
                if (arSettlementLine.AREntryId != null && arSettlementLine.AREntryId != Guid.Empty)
                {
                    var entry = associatedEntriesById[arSettlementLine.AREntryId.Value];

                    // The sequence 1 line of the entry or receipt supplies the receivable account,
                    // description and activity that the settlement line offsets.
                    receivableTransactionLine = entry.TransactionLines.First(x => x.Sequence == 1);
                    activityId = receivableTransactionLine.ActivityId;

                    bool entryCredit = entry.EntryType == "020_CREDIT";
                    // Credits post with a positive sign and invoices with a negative one, so the
                    // settlement line reverses the receivable side of the original entry.
                    signFactor = entryCredit ? 1 : -1;
                }
                else
                {
                    var receipt = usedReceiptsById[arSettlementLine.ARReceiptId.Value];
                    bool receiptRefund = receipt.ReceiptType == "050_REFUND";

                    receivableTransactionLine = receipt.TransactionLines.First(x => x.Sequence == 1);
                    // Refunds post negative and other receipts positive.
                    signFactor = receiptRefund ? -1 : 1;
                    pennyRounding = receipt.PennyRoundingAmount;

                    activityId = receivableTransactionLine.ActivityId;
                    // In a migration, a refund is moved onto the activity of a deposit in the same
                    // settlement so both stay on one trail. The refund receipt and all its
                    // transaction lines are rewritten, not only the new line.
                    if (isFromMigration && receiptRefund)
                    {
                        // If it's a refund.. we need to make sure that the original DEPOSIT, and the REFUND, keep their ActivityId, for an
                        // accurate trail.
                        var correspondingLine = item.ARSettlementLines.FirstOrDefault(x => x.ARReceiptId.HasValue &&
                            usedReceiptsById[x.ARReceiptId.Value].ReceiptType == "020_DEPOSIT");
                        
                        if(correspondingLine != null)
                        {
                            var deposit = usedReceiptsById[correspondingLine.ARReceiptId.Value];
                            receipt.ActivityId = deposit.ActivityId;
                            activityId = deposit.ActivityId;
                            foreach(var line in receipt.TransactionLines)
                            {
                                line.ActivityId = deposit.ActivityId;
                            }
                        }
                    }
                }

                var newLine = new TransactionLine
                {
                    AccountId = receivableTransactionLine.AccountId,
                    AccountType = receivableTransactionLine.AccountType,
                    Description = receivableTransactionLine.Description,
                    ActivityId = activityId,

                    // Rounding for the penny description (in case of refund)
                    Amount = (signFactor) * (arSettlementLine.Amount + pennyRounding),
                    BaseCurrencyAmount = (signFactor) * (arSettlementLine.BaseCurrencyAmount + pennyRounding),
                };

                // Rounding happens after the sign and penny amount are applied, so each posted
                // value has two decimals.
                this.RoundTransactionLineAmount(newLine);
                this.RoundTransactionLineBaseCurrencyAmount(newLine);
                // The first will be the main receivable
                item.TransactionLines.Add(newLine);

                // If we have any discounts, add the transaction lines needed
                if (arSettlementLine.Discount != 0)
                {
                    item.TransactionLines.Add(new TransactionLine
                    {
                        Amount = -((signFactor) * arSettlementLine.Discount),
                        BaseCurrencyAmount = -((signFactor) * arSettlementLine.BaseCurrencyDiscount),
                        AccountId = discountAccount.Id,
                        AccountType = "030_PAYMENTDISCOUNT",
                        Description = discountAccount.Description.Value,
                        ActivityId = activityId
                    });

                    item.TransactionLines.Add(new TransactionLine
                    {
                        Amount = (signFactor) * arSettlementLine.Discount,
                        BaseCurrencyAmount = (signFactor) * arSettlementLine.BaseCurrencyDiscount,
                        AccountId = receivableTransactionLine.AccountId,
                        AccountType = "010_ACCOUNTRECEIVABLE",
                        Description = receivableTransactionLine.Description,
                        ActivityId = activityId
                    });
                }

                // The penny amount posts as a receivable reversal against the penny rounding
                // account, in the same amount in both currencies, so the two lines net to zero.
                if (pennyRounding != 0)
                {
                    // First throws if the setup has no receivable control account or no penny
                    // rounding control account.
                    var first = receivable.ARControlAccounts.First(x => x.ControlAccount.Type == "010_ACCOUNTRECEIVABLE").ControlAccount.Account;
                    item.TransactionLines.Add(new TransactionLine
                    {
                        AccountType = "010_ACCOUNTRECEIVABLE",
                        AccountId = first.Id,
                        Amount = (signFactor) * -(pennyRounding),
                        BaseCurrencyAmount = (signFactor) * -(pennyRounding),
                        Description = first.Description.Value,
                        ActivityId = activityId
                    });

                    var second = receivable.ARControlAccounts.First(x => x.ControlAccount.Type == "270_PENNYROUNDING").ControlAccount.Account;
                    item.TransactionLines.Add(new TransactionLine
                    {
                        AccountType = "270_PENNYROUNDING",
                        AccountId = second.Id,
                        Amount = (signFactor) * (pennyRounding),
                        BaseCurrencyAmount = (signFactor) * (pennyRounding),
                        Description = second.Description.Value,
                        ActivityId = activityId
                    });
                }
                
            }
        }

        /// <summary>
        /// Rounds the provided amount field in the transaction line, with the calculation details system settings
        /// </summary>
        /// <param name="line">The transaction line</param>
        public void RoundTransactionLineAmount(TransactionLine line)
        {
            line.Amount = line.Amount.RoundAmount();
        }

        /// <summary>
        /// Rounds the provided base currency amount field in the transaction line, with the calculation details system settings
        /// </summary>
        /// <param name="line">The transaction line</param>
        public void RoundTransactionLineBaseCurrencyAmount(TransactionLine line)
        {
            line.BaseCurrencyAmount = line.BaseCurrencyAmount.RoundAmount();
        }

        /// <summary>
        /// Rounds the AmounDiscount to 2 decimals
        /// </summary>
        /// <param name="item">The form item</param>
        public void RoundAmountDiscount(ARSettlement item)
        {
            // Amounts are rounded before discounts; the two steps act on separate fields, so the
            // order does not change the result.
            RoundAmount(item);
            RoundDiscount(item);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Private method that calculates and sets the Amount of Settlement transaction decimals to 2
        /// </summary>
        /// <param name="item">The arSettlement in question</param>
        private void RoundAmount(ARSettlement item)
        {
            // A null settlement is ignored rather than rejected.
            if (item != null)
            {
                foreach (var settlementLine in item.ARSettlementLines)
                {
                    settlementLine.Amount = settlementLine.Amount.RoundAmount();
                }
            }
        }

        /// <summary>
        /// Private method that calculates and sets the Amount of Settlement transaction AmountDiscount to 2
        /// </summary>
        /// <param name="item">The arSettlement in question</param>
        private void RoundDiscount(ARSettlement item)
        {
            if (item != null)
            {
                foreach (var settlementLine in item.ARSettlementLines)
                {
                    settlementLine.Discount = settlementLine.Discount.RoundAmount();
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Summary for the ARSettlement builder interface
    /// </summary>
    public interface IARSettlementBuilder
    {
        /// <summary>
        /// The ARSettlement entry builder
        /// </summary>
        IAREntryBuilder AREntryBuilder { get; set; }

        /// <summary>
        /// Updates the settlement's computed fields like base currency amount.
        /// </summary>
        /// <param name="item">The item in question</param>
        void SetComputedFields(ARSettlement item);

        /// <summary>
        /// Configures the builder for a settlement that has all associated entries with 0 balance.
        /// </summary>
        /// <param name="settlement">The settlement</param>
        /// <param name="associatedEntries">A list of associated entries</param>
        /// <param name="isFromMigration">Optional param specifying if the apply was created as a result of a migration.. This
        /// is important so that we can apply the right logic to keep the correct amounts, to make sense within the new universe.</param>
        void ApplyPayments(ARSettlement settlement, IEnumerable<AREntry> associatedEntries, bool isFromMigration = false);

        /// <summary>
        /// Sets the base currency amount for the settlement lines in order to be able to create the settlement's transaction
        /// </summary>
        /// <param name="settlement">The settlement in question</param>
        /// <param name="entriesById">The dictionary of entries</param>
        /// <param name="originalSettlementLinesByEntryId">The dictionary of the original settlement lines by entry id (entry data)</param>
        void SetBaseCurrencyAmountsForEntries(ARSettlement settlement, Dictionary<Guid, AREntry> entriesById, Dictionary<Guid, IEnumerable<ARSettlementLine>> originalSettlementLinesByEntryId = null);

        /// <summary>
        /// Sets the base currency amount for the settlement lines in order to be able to create the settlement's transaction
        /// </summary>
        /// <param name="settlement">The settlement in question</param>
        /// <param name="receiptsById">The dictionary of receipts</param>
        /// <param name="originalSettlementLinesByEntryId">The dictionary of the original settlement lines by entry id (receipt data)</param>
        void SetBaseCurrencyAmountsForReceipts(ARSettlement item, Dictionary<Guid, ARReceipt> receiptsById, Dictionary<Guid, IEnumerable<ARSettlementLine>> originalSettlementLinesByEntryId = null);

        /// <summary>
		/// Will set all the PaidAmount flags for relevant entries
		/// </summary>
		IEnumerable<AREntry> SetAllPaidEntriesFlags(ARSettlement settlement, IEnumerable<AREntry> entries);

        /// <summary>
		/// This method goes throug the settlement's lines and sets the UsedAmount flag of the corresponding Receipts
		/// </summary>
		/// <returns>all receipts</returns>
		IEnumerable<ARReceipt> SetAllUsedReceiptsFlags(ARSettlement settlement, IEnumerable<ARReceipt> associatedReceipts);

        /// <summary>
        /// Creates the transaction lines for the ARSettlement. It will create lines that match with associated entry lines,
        /// as well as a line that applies to discounts.
        /// </summary>
        /// <param name="item">the settlement in question</param>
        /// <param name="receivable">The settlement's receivable account</param>
        /// <param name="settlementEntries">The list of entries associated with this settlement</param>
        /// <param name="settlementReceipts">The list of receipt wit this associated settlement</param>
        /// <param name="isFromMigration">This parameter tells us if the apply was created as a result of a migration.. This
        /// is important so that we can apply the right logic to keep the correct amounts, to make sense within the new universe.</param>
        void CreateTransactionLines(ARSettlement item, ARAccountingSetup receivable, IEnumerable<AREntry> settlementEntries, IEnumerable<ARReceipt> settlementReceipts, bool isFromMigration = false);

        /// <summary>
        /// Rounds the provided amount field in the transaction line, with the calculation details system settings
        /// </summary>
        /// <param name="line">The transaction line</param>
        void RoundTransactionLineAmount(TransactionLine line);

        /// <summary>
        /// Rounds the provided base currency amount field in the transaction line, with the calculation details system settings
        /// </summary>
        /// <param name="line">The transaction line</param>
        void RoundTransactionLineBaseCurrencyAmount(TransactionLine line);

        /// <summary>
        /// Rounds the AmounDiscount to 2 decimals
        /// </summary>
        /// <param name="item">The form item</param>
        void RoundAmountDiscount(ARSettlement item);
    }
}
