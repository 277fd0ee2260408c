/*
 * Turns AccountPeriodicBalance objects into rows of seven column values under a BaseDataReader.
 * GetName names each index, and AddPoco appends one array per balance to the inherited rows
 * collection in that same order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Poco;

    public class AccountPeriodicBalanceDataReader : BaseDataReader
    {
        public AccountPeriodicBalanceDataReader()
        {
        }

        /// <summary>
        /// Has to match the seven GetName cases and the seven values AddPoco writes; a mismatch
        /// shifts or drops columns.
        /// </summary>
        public override int FieldCount => 7;

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.PeriodId;
                case 3:
                    return ColumnName.AccountId;
                case 4:
                    return ColumnName.Balance;
                case 5:
                    return ColumnName.CurrencyBalance;
                case 6:
                    return ColumnName.QuantityBalance;
                default:
                    return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // Any other IPoco type throws InvalidCastException here.
            var item = (AccountPeriodicBalance)poco;

            // No value is swapped for DBNull, so each property goes in as read.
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
