/*
 * Exposes MembershipCondition objects as twelve-column IDataReader rows. GetName names ordinals 0
 * through 11 and returns an empty string otherwise, and AddPoco appends each object's values to
 * the inherited rows list in that order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class MembershipConditionDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public MembershipConditionDataReader() { }
        
        public int FieldCount => 12;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                case 2:
                    return @"Field";
                case 3:
                    return @"Sequence";
                case 4:
                    // ValueStr through ValueBool occupy ordinals 4 to 9, one column per value
                    // kind, and AddPoco writes them at the same positions.
                    return @"ValueStr";
                case 5:
                    return @"ValueAmount";
                case 6:
                    return @"ValueInt";
                case 7:
                    return @"ValueGuid";
                case 8:
                    return @"ValueDate";
                case 9:
                    return @"ValueBool";
                case 10:
                    return @"Operator";
                case 11:
                    return @"MembershipId";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            var item = (MembershipCondition)poco;
            // Each of the six Value columns becomes DBNull.Value when its member is null. For
            // example, a condition holding only ValueInt = 5 yields a row with 5 at index 6 and
            // DBNull.Value at indexes 4, 5, 7, 8 and 9.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.Field,
                item.Sequence,
                (object) item.ValueStr ?? System.DBNull.Value,
                (object) item.ValueAmount ?? System.DBNull.Value,
                (object) item.ValueInt ?? System.DBNull.Value,
                (object) item.ValueGuid ?? System.DBNull.Value,
                (object) item.ValueDate ?? System.DBNull.Value,
                (object) item.ValueBool ?? System.DBNull.Value,
                item.Operator,
                item.MembershipId
            });
        }
    }
}
