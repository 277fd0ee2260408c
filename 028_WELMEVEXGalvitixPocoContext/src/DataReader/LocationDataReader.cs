/*
 * Exposes Location objects through System.Data.IDataReader. AddPoco turns each one into a 14-slot
 * object array and adds it to the inherited rows list, and FieldCount and GetName name those slots
 * by ordinal. Slot order in AddPoco must follow GetName exactly, so Number sits at ordinal 9,
 * after ParentLocationId and InventoryControlAccountSetId, rather than near the top.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class LocationDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public LocationDataReader() { }
        
        /// <summary>
        /// Matches the 14 ordinals that GetName names, 0 through 13.
        /// </summary>
        public int FieldCount => 14;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                case 2:
                    return @"Description_0";
                case 3:
                    return @"Description_1";
                case 4:
                    return @"Description_2";
                case 5:
                    return @"Description_3";
                case 6:
                    return @"Description_4";
                case 7:
                    return @"ParentLocationId";
                case 8:
                    return @"InventoryControlAccountSetId";
                case 9:
                    return @"Number";
                case 10:
                    return @"CustomerId";
                case 11:
                    return @"ContactId";
                case 12:
                    return @"TaxGroupId";
                case 13:
                    return @"TaxAuthorityNumberSetId";
                // Ordinals above 13 or below 0 return an empty string.
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // Only a Location is accepted; any other poco makes the cast throw
            // InvalidCastException before a row is added.
            var item = (Location)poco;
            // Every member except Id, TimeStamp and Number goes through the null-to-DBNull.Value
            // substitution, so a location with no CustomerId stores DBNull.Value in slot 10.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                (object) item.Description_0 ?? System.DBNull.Value,
                (object) item.Description_1 ?? System.DBNull.Value,
                (object) item.Description_2 ?? System.DBNull.Value,
                (object) item.Description_3 ?? System.DBNull.Value,
                (object) item.Description_4 ?? System.DBNull.Value,
                (object) item.ParentLocationId ?? System.DBNull.Value,
                (object) item.InventoryControlAccountSetId ?? System.DBNull.Value,
                item.Number,
                (object) item.CustomerId ?? System.DBNull.Value,
                (object) item.ContactId ?? System.DBNull.Value,
                (object) item.TaxGroupId ?? System.DBNull.Value,
                (object) item.TaxAuthorityNumberSetId ?? System.DBNull.Value
            });
        }
    }
}
