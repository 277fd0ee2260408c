/*
 * Turns each ProductLabel into an eight-column row, overriding FieldCount, GetName and AddPoco
 * from BaseDataReader. Each AddPoco call appends one object array to the inherited rows
 * collection. Its order must match the switch in GetName, where ordinal 7 is LabelFormatId.
 */
using System.Collections.Concurrent;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Galvitix.PocoContext.Configuration;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductLabelDataReader : BaseDataReader, IBAFDataReader
    {
        public ProductLabelDataReader(): base()
        {

        }

        public override int FieldCount
        {
            get
            {
                return 8;
            }
        }
        public override string GetName(int i)
        {
            switch ((i))
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "DisplayPrice";
                case 3:
                    return "DisplayCUP";
                case 4:
                    return "DisplayEncodedCost";
                case 5:
                    return "DisplayLocation";
                case 6:
                    return "ProductNoAsCUP";
                case 7:
                    return "LabelFormatId";
                default:
                    // Ordinals outside 0 to 7 give an empty string.
                    return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            ProductLabel poProductLabel = (ProductLabel)poco;
            // No property is wrapped with DBNull.Value here, so every value, including a null one,
            // enters the row as read. The trailing comma is legal C# and adds no ninth entry.
            rows.Add(new object[]
            {
                poProductLabel.Id,
                poProductLabel.TimeStamp,
                poProductLabel.DisplayPrice,
                poProductLabel.DisplayCUP,
                poProductLabel.DisplayEncodedCost,
                poProductLabel.DisplayLocation,
                poProductLabel.ProductNoAsCUP,
                poProductLabel.LabelFormatId,
            });
        }
    }
}
