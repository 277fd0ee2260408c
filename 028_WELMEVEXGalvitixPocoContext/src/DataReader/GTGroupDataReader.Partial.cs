/*
 * Exposes GTGroup objects as rows of a fixed four-column record that pairs a GTTaxeId with a
 * TaxGroupId. AddPoco appends each object as an array to the inherited rows list in GetName's
 * ordinal order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class GTGroupDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public GTGroupDataReader() { }
            
        public int FieldCount => 4;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "GTTaxeId";
                case 3:
                    return "TaxGroupId";
                default:
                    // Ordinals other than 0 to 3 return an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // An object of another type throws InvalidCastException here, before anything is
            // added.
            GTGroup entity = (GTGroup)poco;            
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.GTTaxeId ,
                entity.TaxGroupId  });
        }
    }
}
