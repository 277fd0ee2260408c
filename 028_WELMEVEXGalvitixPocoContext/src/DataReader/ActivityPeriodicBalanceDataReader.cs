/*
 * Turns ActivityPeriodicBalance objects into eight-value rows in the inherited row store. GetName
 * and FieldCount describe the same columns in AddPoco's order. The layout has PeriodId, AccountId
 * and ActivityId followed by three balance values, and no value is converted to DBNull.Value.
 */
using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivityPeriodicBalanceDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivityPeriodicBalanceDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Eight, matching GetName cases 0 to 7 and the number of values in each row.
            get { return 8; }
        }

        /// <summary>
        /// Index 5 gives "Balance", 6 gives "CurrencyBalance" and 7 gives "QuantityBalance", the
        /// same positions those values take in the row.
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //ActivityPeriodicBalance.Id)
                case 0: return "Id"; 
                //ActivityPeriodicBalance.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivityPeriodicBalance.PeriodId)
                case 2: return "PeriodId"; 
                //ActivityPeriodicBalance.AccountId)
                case 3: return "AccountId"; 
                //ActivityPeriodicBalance.ActivityId)
                case 4: return "ActivityId"; 
                //ActivityPeriodicBalance.Balance)
                case 5: return "Balance"; 
                //ActivityPeriodicBalance.CurrencyBalance)
                case 6: return "CurrencyBalance"; 
                //ActivityPeriodicBalance.QuantityBalance)
                case 7: return "QuantityBalance"; 
                // Any index outside 0 to 7 returns an empty string.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// One row per call. The cast throws for any other IPoco type.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            ActivityPeriodicBalance instance = (ActivityPeriodicBalance)poco;
            var rows = this.rows;
            // All eight values are added as read, with no null check and no conversion to
            // DBNull.Value.
            rows.Add(new object[]
            {
                //ActivityPeriodicBalance.Id
                instance.Id
                //ActivityPeriodicBalance.TimeStamp
                , instance.TimeStamp
                //ActivityPeriodicBalance.PeriodId
                , instance.PeriodId
                //ActivityPeriodicBalance.AccountId
                , instance.AccountId
                //ActivityPeriodicBalance.ActivityId
                , instance.ActivityId
                //ActivityPeriodicBalance.Balance
                , instance.Balance
                //ActivityPeriodicBalance.CurrencyBalance
                , instance.CurrencyBalance
                //ActivityPeriodicBalance.QuantityBalance
                , instance.QuantityBalance
            });
        }

    }
}
