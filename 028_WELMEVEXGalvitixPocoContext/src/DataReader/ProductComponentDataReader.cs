/*
 * Turns each ProductComponent into a twelve-column row for the rows collection inherited from
 * BaseDataReader, with FieldCount and GetName giving the column count and the name at each
 * ordinal. The switch order and the array order in AddPoco must stay the same; ordinal 7 is
 * ParentId in both. ParentId and the three Legacy values are the only columns turned into
 * DBNull.Value when null.
 */
using System;
using System.Collections.Concurrent;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Galvitix.PocoContext.Configuration;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductComponentDataReader : BaseDataReader, IBAFDataReader
    {
        public ProductComponentDataReader() : base()
        {

        }

        public int FieldCount
        {
            get
            {
                return 12;
            }
        }
        public string GetName(int i)
        {
            // For example, GetName(9) returns "LegacyPrice", which matches the tenth entry of each
            // appended row, and 12 or higher returns an empty string.
            switch ((i))
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "IsIncluded";
                case 3:
                    return "IsPrintable";
                case 4:
                    return "IsSelected";
                case 5:
                    return "Quantity";
                case 6:
                    return "Sequence";
                case 7:
                    return "ParentId";
                case 8:
                    return "ProductId";
                case 9:
                    return "LegacyPrice";
                case 10:
                    return "LegacyOriginalPrice";
                case 11:
                    return "LegacyMemo";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // The cast throws InvalidCastException if the poco is not a ProductComponent.
            ProductComponent poProductComponent = (ProductComponent)poco;
            // Each call appends exactly one row; the flags, Quantity, Sequence and ProductId go in
            // unchanged.
            rows.Add(new object[]
            {
                poProductComponent.Id,
                poProductComponent.TimeStamp,
                poProductComponent.IsIncluded,
                poProductComponent.IsPrintable,
                poProductComponent.IsSelected,
                poProductComponent.Quantity,
                poProductComponent.Sequence,
                (object)poProductComponent.ParentId ?? DBNull.Value,
                poProductComponent.ProductId,
                (object)poProductComponent.LegacyPrice ?? DBNull.Value,
                (object)poProductComponent.LegacyOriginalPrice ?? DBNull.Value,
                (object)poProductComponent.LegacyMemo ?? DBNull.Value
            });
        }
    }
}
