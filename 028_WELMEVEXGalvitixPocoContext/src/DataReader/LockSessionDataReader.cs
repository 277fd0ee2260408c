/*
 * Exposes LockSession objects as six-column IDataReader rows. GetName names ordinals 0 through 5
 * and returns an empty name for any other ordinal, and AddPoco appends values to the inherited
 * rows list in that same order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class LockSessionDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public LockSessionDataReader() { }
        
        public int FieldCount => 6;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                case 2:
                    return @"UserName";
                case 3:
                    return @"StartTime";
                case 4:
                    return @"LockSessionKey";
                case 5:
                    return @"Type";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            var item = (LockSession)poco;
            // No member is replaced with DBNull.Value here, so any member that is null is stored
            // as a plain null rather than DBNull.Value.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.UserName,
                item.StartTime,
                item.LockSessionKey,
                item.Type
            });
        }
    }
}
