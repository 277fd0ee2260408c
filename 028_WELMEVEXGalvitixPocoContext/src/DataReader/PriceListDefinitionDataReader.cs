/*
 * Copies PriceListDefinition objects into four-value rows in the inherited rows list, described by
 * FieldCount and GetName, whose ordinals follow the order in which AddPoco writes values.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PriceListDefinitionDataReader : BaseDataReader, IBAFDataReader
    {
        public int FieldCount => 4;

        public string GetName(int i)
        {
            return i switch
            {
                0 => "Id",
                1 => "TimeStamp",
                2 => "Ratio",
                3 => "PriceListId",
                _ => string.Empty,
            };
        }

        public void AddPoco(IPoco poco)
        {
            // A poco of any other type makes this cast throw InvalidCastException.
            var instance = (PriceListDefinition)poco;
            this.rows.Add(new object[]
            {
                instance.Id,
                instance.TimeStamp,
                instance.Ratio,
                instance.PriceListId
            });
        }
    }
}
