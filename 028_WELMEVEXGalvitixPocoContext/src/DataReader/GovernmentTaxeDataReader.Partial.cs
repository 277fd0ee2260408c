/*
 * Exposes GovernmentTaxe objects as rows of a fixed twelve-column record. AddPoco flattens each
 * object into an object array appended to the inherited rows list. FieldCount and GetName describe
 * the same ordinals, so a column change touches all three places. The two tax references,
 * GSTHSTGTTaxeId and QSTGTTaxeId, take the last two ordinals, 10 and 11.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class GovernmentTaxeDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public GovernmentTaxeDataReader() { }
            
        public int FieldCount => 12;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "CompanyName";
                case 3:
                    return "ClicRevenuActive";
                case 4:
                    return "RemittanceNumber";
                case 5:
                    return "GSTCRAAccount";
                case 6:
                    return "MRQAccount";
                case 7:
                    return "QSTFileNumber";
                case 8:
                    return "NEQNumber";
                case 9:
                    return "ReversalTransactionDate";
                case 10:
                    return "GSTHSTGTTaxeId";
                case 11:
                    return "QSTGTTaxeId";
                default:
                    // Ordinals outside 0 to 11 return an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            GovernmentTaxe entity = (GovernmentTaxe)poco;            
            // Apart from Id, TimeStamp, ClicRevenuActive and RemittanceNumber, each member becomes
            // DBNull.Value when null. For example, a missing QSTGTTaxeId gives DBNull at ordinal
            // 11, and a missing CompanyName gives DBNull at ordinal 2.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.CompanyName ?? (object)System.DBNull.Value,
                entity.ClicRevenuActive ,
                entity.RemittanceNumber ,
                entity.GSTCRAAccount ?? (object)System.DBNull.Value,
                entity.MRQAccount ?? (object)System.DBNull.Value,
                entity.QSTFileNumber ?? (object)System.DBNull.Value,
                entity.NEQNumber ?? (object)System.DBNull.Value,
                entity.ReversalTransactionDate ?? (object)System.DBNull.Value,
                entity.GSTHSTGTTaxeId ?? (object)System.DBNull.Value,
                entity.QSTGTTaxeId ?? (object)System.DBNull.Value  });
        }
    }
}
