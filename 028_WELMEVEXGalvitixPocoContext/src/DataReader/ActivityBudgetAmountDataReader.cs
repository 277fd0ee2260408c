/*
 * Flattens ActivityBudgetAmount objects into eight-value rows in the inherited row store. GetName
 * and FieldCount describe the same eight columns in the order AddPoco fills them. Only
 * ActivityComponentId is turned into DBNull.Value when null; all the other values go into the row
 * unchanged.
 */
using System;

using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivityBudgetAmountDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivityBudgetAmountDataReader()
            : base()
        {
        }

        #region IDataReader members

        /// <summary>
        /// Must stay at 8, which equals both the number of GetName cases and the length of each row
        /// array.
        /// </summary>
        public int FieldCount
        {
            get { return 8; }
        }

        /// <summary>
        /// Index 0 names Id and index 7 names PeriodId. For instance, index 5 gives
        /// "ActivityComponentId", the sixth element of each row.
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //ActivityBudgetAmount.Id)
                case 0: return "Id"; 
                //ActivityBudgetAmount.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivityBudgetAmount.Amount)
                case 2: return "Amount"; 
                //ActivityBudgetAmount.ReferenceAmount)
                case 3: return "ReferenceAmount"; 
                //ActivityBudgetAmount.Category)
                case 4: return "Category"; 
                //ActivityBudgetAmount.ActivityComponentId)
                case 5: return "ActivityComponentId"; 
                //ActivityBudgetAmount.ActivityBudgetId)
                case 6: return "ActivityBudgetId"; 
                //ActivityBudgetAmount.PeriodId)
                case 7: return "PeriodId"; 
                // An index outside 0 to 7 returns an empty string, not an exception.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// Each call adds one row. The cast throws if the object is not an ActivityBudgetAmount.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            ActivityBudgetAmount instance = (ActivityBudgetAmount)poco;
            var rows = this.rows;
            // ActivityComponentId at position 5 is the only value with a null check, so a null
            // there becomes DBNull.Value. Amount, ReferenceAmount, Category, ActivityBudgetId and
            // PeriodId are added exactly as read.
            rows.Add(new object[]
            {
                //ActivityBudgetAmount.Id
                instance.Id
                //ActivityBudgetAmount.TimeStamp
                , instance.TimeStamp
                //ActivityBudgetAmount.Amount
                , instance.Amount
                //ActivityBudgetAmount.ReferenceAmount
                , instance.ReferenceAmount
                //ActivityBudgetAmount.Category
                , instance.Category
                //ActivityBudgetAmount.ActivityComponentId
                , instance.ActivityComponentId == null ? (object)DBNull.Value : instance.ActivityComponentId
                //ActivityBudgetAmount.ActivityBudgetId
                , instance.ActivityBudgetId
                //ActivityBudgetAmount.PeriodId
                , instance.PeriodId
            });
        }

    }
}
