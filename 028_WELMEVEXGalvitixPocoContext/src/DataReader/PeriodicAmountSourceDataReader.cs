/*
 * Presents PeriodicAmountSource objects as four-column IDataReader rows: AddPoco appends Id,
 * TimeStamp, ExerciseId and AccountingBudgetScenarioId to the inherited rows collection in
 * GetName's order, and FieldCount reports 4.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PeriodicAmountSourceDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PeriodicAmountSourceDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 4; }
        }
        
        public override string GetName(int i)
        {
            switch (i)
            {
            case 0:
                return "Id";
            case 1:
                return "TimeStamp";
            case 2:
                return "ExerciseId";
            case 3:
                return "AccountingBudgetScenarioId";
            default:
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (PeriodicAmountSource)poco;
            // Both ID references are stored as DBNull.Value when null, so a source with neither
            // set reads DBNull at indices 2 and 3.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     (object)i.ExerciseId ?? System.DBNull.Value,
                     (object)i.AccountingBudgetScenarioId ?? System.DBNull.Value
                     });
        }
    }
}
