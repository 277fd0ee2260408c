/*
 * Builds seven-value rows from PriceRuleList objects for the inherited rows list, with FieldCount
 * and GetName describing the Id, TimeStamp and five description columns in the order AddPoco
 * writes them.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PriceRuleListDataReader : BaseDataReader, IBAFDataReader
    {
        public int FieldCount => 7;

        public string GetName(int i)
        {
            return i switch
            {
                0 => "Id",
                1 => "TimeStamp",
                2 => "Description_0",
                3 => "Description_1",
                4 => "Description_2",
                5 => "Description_3",
                6 => "Description_4",
                _ => string.Empty,
            };
        }

        public void AddPoco(IPoco poco)
        {
            var instance = (PriceRuleList)poco;
            // Each of the five descriptions is replaced by DBNull.Value when null, so a list with
            // only Description_0 set yields DBNull.Value at indices 3 through 6.
            this.rows.Add(new object[]
                {
                    instance.Id,
                    instance.TimeStamp,
                    instance.Description_0 ?? (object)DBNull.Value,
                    instance.Description_1 ?? (object)DBNull.Value,
                    instance.Description_2 ?? (object)DBNull.Value,
                    instance.Description_3 ?? (object)DBNull.Value,
                    instance.Description_4 ?? (object)DBNull.Value
                });
        }
    }
}
