/*
 * Exposes GTAccountTaxParameter objects as rows of a fixed five-column record. AddPoco appends
 * each object's values as an array to the inherited rows list, in the order GetName numbers them.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class GTAccountTaxParameterDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public GTAccountTaxParameterDataReader() { }
            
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
                    return "AccountId";
                case 3:
                    return "GTTaxeId";
                case 4:
                    return "BoxNumber";
                default:
                    // Ordinals outside 0 to 4 map to an empty name.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            GTAccountTaxParameter entity = (GTAccountTaxParameter)poco;            
            // All five values are stored as read, with no DBNull substitution, so AccountId is
            // ordinal 2 and BoxNumber is ordinal 4.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.AccountId ,
                entity.GTTaxeId ,
                entity.BoxNumber  });
        }
    }
}
