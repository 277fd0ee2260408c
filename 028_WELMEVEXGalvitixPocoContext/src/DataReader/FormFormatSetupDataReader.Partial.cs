/*
 * Exposes FormFormatSetup objects as rows of a fixed six-column record. AddPoco appends one object
 * array per object to the inherited rows list, in the column order GetName reports, and FieldCount
 * gives that column count.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class FormFormatSetupDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public FormFormatSetupDataReader() { }
            
        public int FieldCount => 6;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "DefaultNumberOfCopies";
                case 3:
                    return "Type";
                case 4:
                    return "FormFormatId";
                case 5:
                    return "ExpirationDaysNumber";
                default:
                    // Any ordinal other than 0 to 5 returns an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            FormFormatSetup entity = (FormFormatSetup)poco;            
            // Values are stored unchanged, with no null-to-DBNull mapping. For example,
            // ExpirationDaysNumber lands at ordinal 5, matching GetName(5).
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.DefaultNumberOfCopies ,
                entity.Type ,
                entity.FormFormatId , 
                entity.ExpirationDaysNumber  });
        }
    }
}
