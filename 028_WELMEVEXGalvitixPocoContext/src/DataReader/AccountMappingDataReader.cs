/*
 * Turns AccountMapping objects into rows of six column values under a BaseDataReader. GetName and
 * FieldCount describe the columns. AddPoco appends one object array per mapping to the inherited
 * rows collection, in the index order GetName uses, so a column moved in one must be moved in the
 * other.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

    public class AccountMappingDataReader : BaseDataReader
    {
        public AccountMappingDataReader()
        {
        }

        public override int FieldCount => 6;

        /// <summary>
        /// Indexes outside 0 to 5 get an empty string rather than an exception.
        /// </summary>
        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.PositiveBalanceIndexLineId;
                case 3:
                    return ColumnName.NegativeBalanceIndexLineId;
                case 4:
                    return ColumnName.AccountId;
                case 5:
                    return ColumnName.IsAlwaysNegativeBalance;
                default:
                    return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            var item = (AccountMapping)poco;

            // Only NegativeBalanceIndexLineId is swapped for DBNull.Value when null; the other
            // five values go in as read.
            this.rows.Add(new object[]
            {
                // Id
                item.Id,

                // TimeStamp
                item.TimeStamp,

                // PositiveBalanceIndexLineId
                item.PositiveBalanceIndexLineId,

                // NegativeBalanceIndexLineId
                (object)item.NegativeBalanceIndexLineId ?? System.DBNull.Value,

                // AccountId
                item.AccountId,

                // IsAlwaysNegativeBalance
                item.IsAlwaysNegativeBalance
            });
        }
    }
}
