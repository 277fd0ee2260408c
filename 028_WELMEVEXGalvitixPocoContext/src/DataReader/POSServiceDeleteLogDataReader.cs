/*
 * Presents POSServiceDeleteLog objects as five-column IDataReader rows: AddPoco appends one array
 * per object to the inherited rows collection in the order GetName numbers the columns, and
 * FieldCount reports 5.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class POSServiceDeleteLogDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public POSServiceDeleteLogDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 5; }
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
                return "DataTimeStamp";
            case 3:
                return "DataType";
            case 4:
                return "Number";
            default:
                // Any index outside 0 to 4, such as 5 or -1, yields an empty name.
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (POSServiceDeleteLog)poco;
            // Only Number is converted, so a null Number is stored as DBNull.Value at index 4
            // while the other four values go in unchanged.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.DataTimeStamp,
                     i.DataType,
                     (object)i.Number ?? System.DBNull.Value
                     });
        }
    }
}
