/*
 * Holds the balance of one account and activity in one period, in base and transaction currency.
 */
using System;
using WELMEVEX.Core.Poco; 

namespace WELMEVEX.Accounting.Common
{
    public class ActivityBalance
    {

        public Guid PeriodId { get; set; }
        public Guid AccountId { get; set; }
        public Guid ActivityId { get; set; }
        public Decimal Balance { get; set; }
        public Decimal CurrencyBalance { get; set; }

        public Boolean IsEmpty
        {
            get { return this.Balance == Decimal.Zero && this.CurrencyBalance == Decimal.Zero; }
        }

        /// <summary>
        /// Only PeriodId, AccountId and ActivityId take part in hashing and equality. Two instances
        /// with the same keys but different balances are therefore equal and collide as dictionary
        /// keys.
        /// </summary>
        public override int GetHashCode()
        {
            return CombineHashCodes(CombineHashCodes(PeriodId.GetHashCode(), AccountId.GetHashCode()), ActivityId.GetHashCode());
        }

        public override bool Equals(Object obj)
        {
            var item = obj as ActivityBalance;

            return item != null
                && PeriodId.Equals(item.PeriodId)
                && AccountId.Equals(item.AccountId)
                && ActivityId.Equals(item.ActivityId);
        }

        /// <summary>
        /// Multiplies first by 33 through a shift and an add, then XORs with second.
        /// </summary>
        private int CombineHashCodes(int first, int second)
        {
            return ((first << 5) + first) ^ second;
        }

    }
}
