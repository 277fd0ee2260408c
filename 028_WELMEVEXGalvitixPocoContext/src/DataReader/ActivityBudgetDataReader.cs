/*
 * Exposes ActivityBudget objects as three-column rows: Id, TimeStamp and ActivityBudgetScenarioId.
 * AddPoco appends them to the row store inherited from BaseDataReader, and GetName and FieldCount
 * describe the same order.
 */
using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivityBudgetDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivityBudgetDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Three columns, matching GetName cases 0 to 2 and the three values in each row.
            get { return 3; }
        }

        public string GetName(int i)
        {
            switch(i)
            {
                //ActivityBudget.Id)
                case 0: return "Id"; 
                //ActivityBudget.TimeStamp)
                case 1: return "TimeStamp"; 
                //ActivityBudget.ActivityBudgetScenarioId)
                case 2: return "ActivityBudgetScenarioId"; 
                // Any index other than 0, 1 or 2 returns an empty string.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        public void AddPoco(IPoco poco)
        {
            ActivityBudget instance = (ActivityBudget)poco;
            var rows = this.rows;
            // None of the three values gets a null check, so each one goes into the row exactly as
            // read. An object of the wrong type fails at the cast above.
            rows.Add(new object[]
            {
                //ActivityBudget.Id
                instance.Id
                //ActivityBudget.TimeStamp
                , instance.TimeStamp
                //ActivityBudget.ActivityBudgetScenarioId
                , instance.ActivityBudgetScenarioId
            });
        }

    }
}
