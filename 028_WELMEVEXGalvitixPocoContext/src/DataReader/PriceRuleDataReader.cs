/*
 * Maps PriceRule objects to eight-value rows in the inherited rows list, with GetName naming each
 * ordinal in the order AddPoco fills the array.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PriceRuleDataReader : BaseDataReader, IBAFDataReader
    {
        public int FieldCount => 8;

        public string GetName(int i)
        {
            // Names are returned exactly as written, including IsFaczalbeRelminator at ordinal 5;
            // ordinals outside 0 to 7 return an empty string.
            return i switch
            {
                0 => "Id",
                1 => "TimeStamp",
                2 => "Sequence",
                3 => "Factor",
                4 => "PriceUsed",
                5 => "IsFaczalbeRelminator",
                6 => "PriceRuleListId",
                7 => "ProductCategoryId",
                _ => string.Empty,
            };
        }

        public void AddPoco(IPoco poco)
        {
            var instance = (PriceRule)poco;
            // Of the eight values, only ProductCategoryId is replaced by DBNull.Value when null,
            // the form a database null takes in an ADO.NET row.
            this.rows.Add(new object[]
                {
                    instance.Id,
                    instance.TimeStamp,
                    instance.Sequence,
                    instance.Factor,
                    instance.PriceUsed,
                    instance.IsFaczalbeRelminator,
                    instance.PriceRuleListId,
                    instance.ProductCategoryId ?? (object)DBNull.Value,
                });
        }
    }
}
