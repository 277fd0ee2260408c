using WELMEVEX.Galvitix.PocoContext;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class TransactionLineExtensions
    {
        /// <summary>
        /// Merges the transaction lines on the AccountType, AccountId, and ActivityId (where AccountType != 090_ARPAYMENT). The 
        /// Total Amounts are added together and a new line for each element is returned.
        /// </summary>
        public static IEnumerable<TransactionLine> MergeTransactionLines(this IEnumerable<TransactionLine> lines)
        {
            List<TransactionLine> result = new List<TransactionLine>();

            IEnumerable<TransactionLine> newLines = null;

            //the sequence number is used on ordering the results, so we use these later
            int i = 1;

            // An empty input gives an empty list.
            if (lines.Any())
            {
                // Payment lines are never merged; they are renumbered from 1 by their old Sequence
                // and placed ahead of the merged lines.
                var ARPaymentSeq = lines
                       .Where(x => x.AccountType == "090_ARPAYMENT");

                // Changes the Sequence of the caller's own line objects.
                foreach (var line in ARPaymentSeq.OrderBy(x => x.Sequence))
                    line.Sequence = i++;

                result.AddRange(ARPaymentSeq);

                //merge the lines here, lines of AR_PAYMENT will remain as it is
                newLines = lines.Where(x => x.AccountType != "090_ARPAYMENT")
                   .GroupBy(x => new { x.AccountType, x.AccountId, x.ActivityId })
                   .Select(x => new TransactionLine()
                   {
                       AccountId = x.Key.AccountId,
                       ActivityId = x.Key.ActivityId,
                       AccountType = x.Key.AccountType,
                       Amount = x.Sum(y => y.Amount),
                       BaseCurrencyAmount = x.Sum(y => y.BaseCurrencyAmount),
                       Description = x.First().Description,
                       TransactionOFXNumber = null,
                       Sequence = i++
                   });

                result.AddRange(newLines);
            }
            return result;
        }
    }
}
