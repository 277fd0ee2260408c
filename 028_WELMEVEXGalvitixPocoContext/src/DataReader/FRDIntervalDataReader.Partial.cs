/*
 * Exposes FRDInterval objects as rows of a fixed five-column record. AddPoco turns each object
 * into an object array and appends it to the inherited rows list, and FieldCount and GetName
 * describe those columns by ordinal. The array order in AddPoco must match the GetName ordinals.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class FRDIntervalDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public FRDIntervalDataReader() { }
            
        public int FieldCount => 5;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "NumberFrom";
                case 3:
                    return "NumberTo";
                case 4:
                    return "FRDSectionId";
                default:
                    // Any ordinal outside 0 to 4, including a negative one, yields an empty name
                    // rather than an exception.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            FRDInterval entity = (FRDInterval)poco;            
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.NumberFrom ?? (object)System.DBNull.Value,
                entity.NumberTo ?? (object)System.DBNull.Value,
                entity.FRDSectionId  });
        }
    }
}
