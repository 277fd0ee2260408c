/*
 * Exposes Index objects as rows of a fixed ten-column record. AddPoco flattens each object into an
 * object array appended to the inherited rows list. FieldCount and GetName describe the same ten
 * ordinals, with the five Description values in ordinals 5 to 9.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class IndexDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public IndexDataReader() { }
            
        public int FieldCount => 10;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "Number";
                case 3:
                    return "IsLocked";
                case 4:
                    return "IsChartExtension";
                case 5:
                    return "Description_0";
                case 6:
                    return "Description_1";
                case 7:
                    return "Description_2";
                case 8:
                    return "Description_3";
                case 9:
                    return "Description_4";
                default:
                    // Ordinals outside 0 to 9 return an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // Any poco not of type Index throws InvalidCastException here.
            Index entity = (Index)poco;            
            // Only the Description members become DBNull.Value when null. For example, an Index
            // with just Description_0 set yields DBNull at ordinals 6 to 9, while Number, IsLocked
            // and IsChartExtension go in as read.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.Number ,
                entity.IsLocked ,
                entity.IsChartExtension ,
                entity.Description_0 ?? (object)System.DBNull.Value,
                entity.Description_1 ?? (object)System.DBNull.Value,
                entity.Description_2 ?? (object)System.DBNull.Value,
                entity.Description_3 ?? (object)System.DBNull.Value,
                entity.Description_4 ?? (object)System.DBNull.Value  });
        }
    }
}
