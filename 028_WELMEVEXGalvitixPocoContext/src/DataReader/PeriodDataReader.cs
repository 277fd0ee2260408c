/*
 * Converts Period objects into twelve-column IDataReader rows. AddPoco appends one array per
 * object to the inherited rows collection in the order GetName numbers the columns, and FieldCount
 * reports 12. The five Description_ columns occupy ordinals 3 to 7, between ExerciseId and
 * PeriodNumber.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PeriodDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PeriodDataReader()
        {        
        }
        
        public override int FieldCount
        {
            // Equal to the 12 GetName cases and the 12 array slots AddPoco fills.
            get { return 12; }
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
                return "Description_0";
            case 4:
                return "Description_1";
            case 5:
                return "Description_2";
            case 6:
                return "Description_3";
            case 7:
                return "Description_4";
            case 8:
                return "PeriodNumber";
            case 9:
                return "IsClosed";
            case 10:
                return "StartDate";
            case 11:
                return "EndDate";
            default:
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (Period)poco;
            // The five descriptions, StartDate and EndDate become DBNull.Value when null, so index
            // 10 holds either a StartDate value or DBNull. ExerciseId, PeriodNumber and IsClosed
            // are stored unchanged. A poco that is not a Period makes the cast throw
            // InvalidCastException.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.ExerciseId,
                     (object)i.Description_0 ?? System.DBNull.Value,
                     (object)i.Description_1 ?? System.DBNull.Value,
                     (object)i.Description_2 ?? System.DBNull.Value,
                     (object)i.Description_3 ?? System.DBNull.Value,
                     (object)i.Description_4 ?? System.DBNull.Value,
                     i.PeriodNumber,
                     i.IsClosed,
                     (object)i.StartDate ?? System.DBNull.Value,
                     (object)i.EndDate ?? System.DBNull.Value
                     });
        }
    }
}
