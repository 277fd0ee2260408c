/*
 * Turns ActivityDateBalance objects into nine-value rows in the row store inherited from
 * BaseDataReader. FieldCount and GetName describe the same nine columns in the order AddPoco fills
 * them. No value is converted to DBNull.Value, so every column is filled directly from the
 * object's properties.
 */
using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivityDateBalanceDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivityDateBalanceDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Nine, equal to GetName cases 0 to 8 and to each row's length.
            get { return 9; }
        }

        /// <summary>
        /// Names follow row positions. For example, index 5 is "Date" and index 6 is "Balance",
        /// which sit between ActivityId at 4 and CurrencyBalance at 7.
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //ActivityDateBalance.Id)
                case 0: return "Id"; 
                //ActivityDateBalance.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivityDateBalance.PeriodId)
                case 2: return "PeriodId"; 
                //ActivityDateBalance.AccountId)
                case 3: return "AccountId"; 
                //ActivityDateBalance.ActivityId)
                case 4: return "ActivityId"; 
                //ActivityDateBalance.Date)
                case 5: return "Date"; 
                //ActivityDateBalance.Balance)
                case 6: return "Balance"; 
                //ActivityDateBalance.CurrencyBalance)
                case 7: return "CurrencyBalance"; 
                //ActivityDateBalance.QuantityBalance)
                case 8: return "QuantityBalance"; 
                // Unknown indexes give an empty string rather than an exception.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// Appends one row per call. The cast throws if the object is not an ActivityDateBalance.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            ActivityDateBalance instance = (ActivityDateBalance)poco;
            var rows = this.rows;
            // Values go in without null checks. If one of these properties held null, it would sit
            // in the row as a CLR null rather than DBNull.Value.
            rows.Add(new object[]
            {
                //ActivityDateBalance.Id
                instance.Id
                //ActivityDateBalance.TimeStamp
                , instance.TimeStamp
                //ActivityDateBalance.PeriodId
                , instance.PeriodId
                //ActivityDateBalance.AccountId
                , instance.AccountId
                //ActivityDateBalance.ActivityId
                , instance.ActivityId
                //ActivityDateBalance.Date
                , instance.Date
                //ActivityDateBalance.Balance
                , instance.Balance
                //ActivityDateBalance.CurrencyBalance
                , instance.CurrencyBalance
                //ActivityDateBalance.QuantityBalance
                , instance.QuantityBalance
            });
        }

    }
}
