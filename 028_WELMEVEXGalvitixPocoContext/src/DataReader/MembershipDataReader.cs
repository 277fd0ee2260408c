/*
 * Exposes Membership objects as ten-column IDataReader rows. GetName names ordinals 0 through 9,
 * and AddPoco appends values to the inherited rows list in that order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class MembershipDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public MembershipDataReader() { }
        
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
                    return @"IsActive";
                case 3:
                    return @"Number";
                case 4:
                    return @"Description_0";
                case 5:
                    return @"Description_1";
                case 6:
                    return @"Description_2";
                case 7:
                    return @"Description_3";
                case 8:
                    return @"Description_4";
                case 9:
                    return @"Type";
                // Ordinals outside 0 to 9 give an empty string.
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // A poco of any other type throws InvalidCastException, so no partial row is added.
            var item = (Membership)poco;
            // Only the five Description columns are replaced by DBNull.Value when null. For
            // example, a membership with Description_0 set and the rest null yields DBNull.Value
            // at indexes 5 through 8.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.IsActive,
                item.Number,
                (object) item.Description_0 ?? System.DBNull.Value,
                (object) item.Description_1 ?? System.DBNull.Value,
                (object) item.Description_2 ?? System.DBNull.Value,
                (object) item.Description_3 ?? System.DBNull.Value,
                (object) item.Description_4 ?? System.DBNull.Value,
                item.Type
            });
        }
    }
}
