/*
 * Flattens each POSServiceUpdateLog into a four-value row in the inherited rows list, and reports
 * the column count and names that describe those rows, overriding the base reader's members.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class POSServiceUpdateLogDataReader : BaseDataReader, IBAFDataReader
    {
        public override int FieldCount => 4;

        public override string GetName(int i)
        {
            // Ordinals outside 0 to 3 yield an empty string rather than throwing.
            return i switch
            {
                0 => "Id",
                1 => "TimeStamp",
                2 => "DataTimeStamp",
                3 => "DataType",
                _ => string.Empty,
            };
        }

        public override void AddPoco(IPoco poco)
        {
            var instance = (POSServiceUpdateLog)poco;
            this.rows.Add(new object[]
                {
                    instance.Id,
                    instance.TimeStamp,
                    instance.DataTimeStamp,
                    instance.DataType
                });
        }
    }
}
