/*
 * Flattens PricingList objects into eighteen-value rows in the inherited rows list, and exposes
 * FieldCount and GetName so a consumer can read the columns by ordinal and name. The ordinals in
 * GetName and the array order in AddPoco are kept in step by hand, so reordering one without the
 * other would put values under the wrong column names.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PricingListDataReader : BaseDataReader, IBAFDataReader
    {
        public int FieldCount => 18;

        public string GetName(int i)
        {
            // Ordinals outside 0 to 17 map to an empty string.
            return i switch
            {
                0 => "Id",
                1 => "TimeStamp",
                2 => "Order",
                3 => "Number",
                4 => "IsActive",
                5 => "Type",
                6 => "StartDate",
                7 => "EndDate",
                8 => "Owner",
                9 => "Description_0",
                10 => "Description_1",
                11 => "Description_2",
                12 => "Description_3",
                13 => "Description_4",
                14 => "LocationId",
                15 => "CurrencyId",
                16 => "BasedOn",
                17 => "HasQuantityLimit",
                _ => string.Empty,
            };
        }

        public void AddPoco(IPoco poco)
        {
            var instance = (PricingList)poco;
            // All columns except Id, TimeStamp, Order, CurrencyId and HasQuantityLimit fall back
            // to DBNull.Value when null. For example, a list with no EndDate gets DBNull.Value at
            // index 7.
            this.rows.Add(new object[]
                {
                    instance.Id,
                    instance.TimeStamp,
                    instance.Order,
                    instance.Number ?? (object)DBNull.Value,
                    instance.IsActive ?? (object)DBNull.Value,
                    instance.Type ?? (object)DBNull.Value,
                    instance.StartDate ?? (object)DBNull.Value,
                    instance.EndDate ?? (object)DBNull.Value,
                    instance.Owner ?? (object)DBNull.Value,
                    instance.Description_0 ?? (object)DBNull.Value,
                    instance.Description_1 ?? (object)DBNull.Value,
                    instance.Description_2 ?? (object)DBNull.Value,
                    instance.Description_3 ?? (object)DBNull.Value,
                    instance.Description_4 ?? (object)DBNull.Value,
                    instance.LocationId ?? (object)DBNull.Value,
                    instance.CurrencyId,
                    instance.BasedOn ?? (object)DBNull.Value,
                    instance.HasQuantityLimit
                });
        }
    }
}
