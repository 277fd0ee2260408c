/*
 * Turns AccountingTransactionAddition objects into four-value rows (Id, TimeStamp, PeriodId and
 * AccountingTransactionId) under a BaseDataReader. AddPoco appends them to the inherited rows
 * collection in GetName's index order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

    public class AccountingTransactionAdditionDataReader : BaseDataReader
    {
        public AccountingTransactionAdditionDataReader()
        {
        }

        public override int FieldCount => 4;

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
                    return ColumnName.AccountingTransactionId;
                default:
                    return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // Another IPoco type throws InvalidCastException here; no value is swapped for DBNull,
            // so the four properties go in as read.
            var item = (AccountingTransactionAddition)poco;

            this.rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.PeriodId,
                item.AccountingTransactionId
            });
        }
    }
}
