namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Seven columns per AccountPeriodicBalance; none is mapped to DBNull, so every member is
    /// written as it stands.
    /// </summary>
    public class AccountPeriodicBalanceDataReader : BaseDataReader
    {
        public AccountPeriodicBalanceDataReader()
        {
        }

        public override int FieldCount => 7;

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return PropertyNames.Id;
                case 1:
                    return PropertyNames.TimeStamp;
                case 2:
                    return PropertyNames.PeriodId;
                case 3:
                    return PropertyNames.AccountId;
                case 4:
                    return PropertyNames.Balance;
                case 5:
                    return PropertyNames.CurrencyBalance;
                case 6:
                    return PropertyNames.QuantityBalance;
                default:
                    return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            var item = (AccountPeriodicBalance)poco;

            // Order must match GetName: Balance, CurrencyBalance and QuantityBalance sit at
            // positions 4, 5 and 6.
            this.rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.PeriodId,
                item.AccountId,
                item.Balance,
                item.CurrencyBalance,
                item.QuantityBalance
            });
        }
    }
}
