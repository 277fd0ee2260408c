/*
 * Extension methods that collapse transaction lines and renumber them. Grouping builds new lines,
 * one per account, account type and activity, and its initializer does not set Sequence.
 * ResequenceTransactionLine then numbers lines in place from 1.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.AR.Common.Shared.Extensions
{
    public static class TransactionLineExtensioncs
    {
        public static TrackableCollection<TransactionLine> GroupTransactionLinesByAccountThenByActivity(this IEnumerable<TransactionLine> lines)
        {
            var newLines = new TrackableCollection<TransactionLine>();

            var grouped = lines.GroupBy(line => new { line.AccountId, line.AccountType, line.ActivityId });

            foreach (var group in grouped)
            {
                var sum = group.Sum(g => g.Amount);
                var sumBase = group.Sum(g => g.BaseCurrencyAmount);
                // Groups that net to zero in both currencies are dropped, and the description
                // comes from the group's first line.
                if (sum != decimal.Zero || sumBase != decimal.Zero)
                {
                    var first = group.First();
                    newLines.Add(new TransactionLine
                    {
                        AccountId = group.Key.AccountId,
                        ActivityId = group.Key.ActivityId,
                        Amount = sum,
                        BaseCurrencyAmount = sumBase,
                        AccountType = group.Key.AccountType,
                        Description = first.Description
                    });
                }
            }

            return newLines;
        }

        public static void ResequenceTransactionLine(this IEnumerable<TransactionLine> lines)
        {
            var sequence = 0;
            // Ordering descending on the bool puts accounts-receivable lines first, so one of them
            // gets Sequence 1, and ties keep their old sequence order.
            foreach (var line in lines.OrderByDescending(a => a.AccountType == "010_ACCOUNTRECEIVABLE")
                .ThenBy(a => a.Sequence))
            {
                line.Sequence = ++sequence;
            }
        }
    }
}
