/*
 * Exposes MiddlewareInfo objects as ten-column IDataReader rows. GetName names ordinals 0 through
 * 9, and AddPoco appends each object's values to the inherited rows list in the same order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class MiddlewareInfoDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public MiddlewareInfoDataReader() { }
        
        public int FieldCount => 10;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                case 2:
                    return @"Server";
                case 3:
                    return @"Port";
                case 4:
                    return @"Name";
                case 5:
                    return @"User";
                case 6:
                    return @"Password";
                case 7:
                    return @"LastUpdate";
                case 8:
                    return @"CompanyCode";
                case 9:
                    return @"LegacyPlatform";
                // Ordinals outside 0 to 9 give an empty string.
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            var item = (MiddlewareInfo)poco;
            // Only CompanyCode is turned into DBNull.Value when null. Every other member, Password
            // included, is stored exactly as the object holds it, so a null there stays a plain
            // null.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.Server,
                item.Port,
                item.Name,
                item.User,
                item.Password,
                item.LastUpdate,
                (object) item.CompanyCode ?? System.DBNull.Value,
                item.LegacyPlatform
            });
        }
    }
}
