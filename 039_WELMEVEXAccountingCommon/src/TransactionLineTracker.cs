/*
 * Captures a TransactionLine's sequence, account, account type, description, amounts and activity,
 * tagged with a change kind, so the copy can later be compared with the edited line. One
 * constructor records a sequence change, the other any change kind with an optional group code and
 * redo flag.
 */
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Accounting.Common
{
    public class TransactionLineTracker
    {
        /// <summary>
        /// Called as (line, 3, 5) this stores Sequence 3 and OldValue 5; line.Sequence itself is
        /// not read.
        /// </summary>
        public TransactionLineTracker(TransactionLine line, int previousSequence, int currentSequence)
        {
            Sequence = previousSequence;
            OldValue = currentSequence;
            Type = TransactionLineChangeType.SequenceChange;
            Account = line.Account;
            AccountType = line.AccountType;
            Description = line.Description;
            Amount = line.Amount;
            BaseCurrencyAmount = line.BaseCurrencyAmount;
            Activity = line.Activity;
        }

        /// <summary>
        /// Here OldValue stays 0 and Sequence is copied from the line.
        /// </summary>
        public TransactionLineTracker(TransactionLine line, TransactionLineChangeType type, int? groupCode = null, bool noRedo = false)
        {
            Sequence = line.Sequence;
            Account = line.Account;
            AccountType = line.AccountType;
            Description = line.Description;
            Amount = line.Amount;
            BaseCurrencyAmount = line.BaseCurrencyAmount;
            Activity = line.Activity;
            Type = type;
            GroupCode = groupCode;
            NoRedo = noRedo;
        }

        public bool HasAtLeastOneValueChanged(TransactionLine modifiedLine)
        {
            // Returns true on the first differing field; Account and Activity must be non-null
            // because their Id is read, and Account is compared by Id against
            // modifiedLine.AccountId.
            return Sequence != modifiedLine.Sequence ||
                        Account.Id != modifiedLine.AccountId ||
                        AccountType != modifiedLine.AccountType ||
                        Description != modifiedLine.Description ||
                        Amount != modifiedLine.Amount ||
                        BaseCurrencyAmount != modifiedLine.BaseCurrencyAmount ||
                        Activity.Id != modifiedLine.ActivityId;

        }

        #region Properties

        public TransactionLineChangeType Type { get; set; }
        public int Sequence { get; private set; }
        public int OldValue { get; private set; }
        public Account Account { get; set; }
        public string AccountType { get; private set; }
        public string Description { get; private set; }
        public decimal Amount { get; private set; }
        public decimal BaseCurrencyAmount { get; private set; }
        public Activity Activity { get; private set; }
        /// <summary>
        /// Set by neither constructor, so callers must mark it after creation.
        /// </summary>
        public bool isMainAllocationLine { get; set; } = false;

        /// <summary>
        /// Item for which we don't want to redo
        /// </summary>
        public bool NoRedo { get; private set; }
        public int? GroupCode { get; private set; }

        #endregion
    }
}
