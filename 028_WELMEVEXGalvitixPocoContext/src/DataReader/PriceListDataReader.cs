/*
 * Turns PriceList objects into fourteen-value rows for the inherited rows list, with FieldCount
 * and GetName describing the columns by ordinal. AddPoco must write values in the same order that
 * GetName names them, so a new column needs a matching change in all three members.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PriceListDataReader : BaseDataReader, IBAFDataReader
    {
        public int FieldCount => 14;

        public string GetName(int i)
        {
            // Any ordinal above 13 or below 0 gives an empty name.
            return i switch
            {
                0 => "Id",
                1 => "TimeStamp",
                2 => "Sequence",
                3 => "Description_0",
                4 => "Description_1",
                5 => "Description_2",
                6 => "Description_3",
                7 => "Description_4",
                8 => "Number",
                9 => "PriceListDefinitionId",
                10 => "InventorySetupId",
                11 => "IsActive",
                12 => "TaxGroupId",
                13 => "NumberId",
                _ => string.Empty,
            };
        }

        public void AddPoco(IPoco poco)
        {
            var instance = (PriceList)poco;
            // Null reference values become DBNull.Value. For example, a PriceList whose
            // Description_2 is null gets DBNull.Value at index 5, the slot GetName calls
            // Description_2.
            this.rows.Add(new object[]
                {
                    instance.Id,
                    instance.TimeStamp,
                    instance.Sequence,
                    instance.Description_0 ?? (object)DBNull.Value,
                    instance.Description_1 ?? (object)DBNull.Value,
                    instance.Description_2 ?? (object)DBNull.Value,
                    instance.Description_3 ?? (object)DBNull.Value,
                    instance.Description_4 ?? (object)DBNull.Value,
                    instance.Number,
                    instance.PriceListDefinitionId ?? (object)DBNull.Value,
                    instance.InventorySetupId,
                    instance.IsActive,
                    instance.TaxGroupId ?? (object)DBNull.Value,
                    instance.NumberId
                });
        }
    }
}
