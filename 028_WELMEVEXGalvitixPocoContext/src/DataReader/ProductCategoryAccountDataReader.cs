/*
 * Turns each ProductCategoryAccount into an untyped five-column row and reports each column's name
 * by ordinal. AddPoco appends to the rows collection inherited from BaseDataReader, and FieldCount
 * and GetName describe those rows, so all three must keep one order: ordinal 2 is
 * ProductCategoryId both in GetName and in every appended array.
 */
using System;
using System.Collections.Concurrent;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Galvitix.PocoContext.Configuration;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductCategoryAccountDataReader : BaseDataReader, IBAFDataReader
    {
        public ProductCategoryAccountDataReader(): base()
        {

        }

        public int FieldCount
        {
            get
            {
                return 5;
            }
        }
        public string GetName(int i)
        {
            switch ((i))
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "ProductCategoryId";
                case 3:
                    return "LocationId";
                case 4:
                    return "InventoryControlAccountSetId";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            ProductCategoryAccount poProductCategoryAccount = (ProductCategoryAccount) poco;
            // Boxing to object lets a null ProductCategoryId be replaced by DBNull.Value, so such
            // a POCO yields Id, TimeStamp, DBNull.Value, LocationId, InventoryControlAccountSetId,
            // with the other columns unchanged.
            rows.Add(new object[]
            {
                poProductCategoryAccount.Id,
                poProductCategoryAccount.TimeStamp,
                (object)poProductCategoryAccount.ProductCategoryId ?? DBNull.Value,
                poProductCategoryAccount.LocationId,
                poProductCategoryAccount.InventoryControlAccountSetId
            });
        }
    }
}
