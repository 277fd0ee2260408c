/*
 * Exposes GTTaxe objects as rows of a fixed five-column record. AddPoco appends each object as an
 * array to the inherited rows list, and GetName and FieldCount describe the same five ordinals.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class GTTaxeDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public GTTaxeDataReader() { }
            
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
                    return "StartDate";
                case 3:
                    return "EndDate";
                case 4:
                    return "TaxId";
                default:
                    // Ordinals outside 0 to 4 give an empty name.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            GTTaxe entity = (GTTaxe)poco;            
            // StartDate and EndDate become DBNull.Value when null, so a GTTaxe with no EndDate
            // yields DBNull at ordinal 3 while its TaxId stays at ordinal 4.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.StartDate ?? (object)System.DBNull.Value,
                entity.EndDate ?? (object)System.DBNull.Value,
                entity.TaxId  });
        }
    }
}
