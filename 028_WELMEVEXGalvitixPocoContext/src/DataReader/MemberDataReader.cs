/*
 * Exposes Member objects as ten-column IDataReader rows. GetName gives the names of ordinals 0
 * through 9, and AddPoco appends each object's values to the inherited rows list in the same
 * order. A change to one list needs the same change to the other.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class MemberDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public MemberDataReader() { }
        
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
                    return @"CreationDate";
                case 3:
                    return @"IsExcluded";
                case 4:
                    return @"Cause";
                case 5:
                    return @"MembershipId";
                case 6:
                    return @"CustomerId";
                case 7:
                    return @"ContactId";
                case 8:
                    return @"SupplierId";
                case 9:
                    return @"SalesRepId";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // Any poco that is not a Member throws InvalidCastException here.
            var item = (Member)poco;
            // CreationDate, Cause and the four link ids become DBNull.Value when null; Id,
            // TimeStamp, IsExcluded and MembershipId are stored as they are.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                (object) item.CreationDate ?? System.DBNull.Value,
                item.IsExcluded,
                (object) item.Cause ?? System.DBNull.Value,
                item.MembershipId,
                (object) item.CustomerId ?? System.DBNull.Value,
                (object) item.ContactId ?? System.DBNull.Value,
                (object) item.SupplierId ?? System.DBNull.Value,
                (object) item.SalesRepId ?? System.DBNull.Value
            });
        }
    }
}
