/*
 * Exposes ImportFormatField objects as rows of a fixed seven-column record. AddPoco appends each
 * object's values as an array to the inherited rows list, in the order GetName numbers them,
 * ending with ImportFormatId at ordinal 6.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ImportFormatFieldDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public ImportFormatFieldDataReader() { }
            
        public int FieldCount => 7;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "ColumnNumber";
                case 3:
                    return "IsCreateAllowed";
                case 4:
                    return "IsUpdateAllowed";
                case 5:
                    return "Name";
                case 6:
                    return "ImportFormatId";
                default:
                    // Ordinals outside 0 to 6 give an empty name.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            ImportFormatField entity = (ImportFormatField)poco;            
            // No member is replaced by DBNull here, so a null Name would be stored as null, unlike
            // the coalesced columns in the other readers.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.ColumnNumber ,
                entity.IsCreateAllowed ,
                entity.IsUpdateAllowed ,
                entity.Name ,
                entity.ImportFormatId  });
        }
    }
}
