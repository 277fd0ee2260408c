/*
 * Converts ActivityBudgetScenario objects into ten-value rows for the inherited row store. GetName
 * names the columns and FieldCount sizes them, both in the same order AddPoco uses. The five
 * Description properties are written as DBNull.Value when null. Id, TimeStamp, Number, IsLocked
 * and ActivityBudgetType are stored unchanged.
 */
using System;

using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivityBudgetScenarioDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivityBudgetScenarioDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Ten columns: Id, TimeStamp, Number, five descriptions, IsLocked and
            // ActivityBudgetType. This count must match both the GetName cases and each row's
            // length.
            get { return 10; }
        }

        /// <summary>
        /// The description columns are named with a hyphen, "Description-0" to "Description-4",
        /// while the properties use an underscore. Anything that matches columns by name must use
        /// the hyphenated form. For example, index 3 returns "Description-0", and the value at row
        /// position 3 is Description_0.
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //ActivityBudgetScenario.Id)
                case 0: return "Id"; 
                //ActivityBudgetScenario.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivityBudgetScenario.Number)
                case 2: return "Number"; 
                //ActivityBudgetScenario.Description_0)
                case 3: return "Description-0"; 
                //ActivityBudgetScenario.Description_1)
                case 4: return "Description-1"; 
                //ActivityBudgetScenario.Description_2)
                case 5: return "Description-2"; 
                //ActivityBudgetScenario.Description_3)
                case 6: return "Description-3"; 
                //ActivityBudgetScenario.Description_4)
                case 7: return "Description-4"; 
                //ActivityBudgetScenario.IsLocked)
                case 8: return "IsLocked"; 
                //ActivityBudgetScenario.ActivityBudgetType)
                case 9: return "ActivityBudgetType"; 
                // An out-of-range index returns an empty string rather than throwing.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// Adds one row per call. The cast throws for any other IPoco type, and repeated calls with
        /// the same object store repeated rows.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            ActivityBudgetScenario instance = (ActivityBudgetScenario)poco;
            var rows = this.rows;
            // Description_0 to Description_4 fill positions 3 to 7, and each becomes DBNull.Value
            // when null. Number at position 2 and IsLocked and ActivityBudgetType at positions 8
            // and 9 are added as read.
            rows.Add(new object[]
            {
                //ActivityBudgetScenario.Id
                instance.Id
                //ActivityBudgetScenario.TimeStamp
                , instance.TimeStamp
                //ActivityBudgetScenario.Number
                , instance.Number
                //ActivityBudgetScenario.Description_0
                , instance.Description_0 == null ? (object)DBNull.Value : instance.Description_0
                //ActivityBudgetScenario.Description_1
                , instance.Description_1 == null ? (object)DBNull.Value : instance.Description_1
                //ActivityBudgetScenario.Description_2
                , instance.Description_2 == null ? (object)DBNull.Value : instance.Description_2
                //ActivityBudgetScenario.Description_3
                , instance.Description_3 == null ? (object)DBNull.Value : instance.Description_3
                //ActivityBudgetScenario.Description_4
                , instance.Description_4 == null ? (object)DBNull.Value : instance.Description_4
                //ActivityBudgetScenario.IsLocked
                , instance.IsLocked
                //ActivityBudgetScenario.ActivityBudgetType
                , instance.ActivityBudgetType
            });
        }

    }
}
