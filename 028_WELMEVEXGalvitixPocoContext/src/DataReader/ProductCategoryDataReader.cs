/*
 * Turns each ProductCategory into a fourteen-column row and names those columns by ordinal. Each
 * AddPoco call appends one object array to the inherited rows collection, and FieldCount and
 * GetName describe those arrays. A column that is added or moved must therefore change the count,
 * the switch and the array together. Optional values, among them the five description slots, are
 * stored as DBNull.Value when null.
 */
using System;
using System.Collections.Concurrent;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Galvitix.PocoContext.Configuration;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductCategoryDataReader : BaseDataReader, IBAFDataReader
    {
        public ProductCategoryDataReader() : base()
        {

        }

        public int FieldCount
        {
            get
            {
                // Ordinals run from 0 to 13, GetName answers each of them, and the array built in
                // AddPoco has exactly this many entries.
                return 14;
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
                    return "PriceDecimalPlace";
                case 3:
                    return "ProfitMargin";
                case 4:
                    return "Description_0";
                case 5:
                    return "Description_1";
                case 6:
                    return "Description_2";
                case 7:
                    return "Description_3";
                case 8:
                    return "Description_4";
                case 9:
                    return "TaxExceptionId";
                case 10:
                    return "ParentProductCategoryId";
                case 11:
                    return "Number";
                case 12:
                    return "IsBO";
                case 13:
                    return "NumberId";
                default:
                    // Any ordinal outside 0 to 13, including a negative one, gives an empty name
                    // rather than an exception.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // A poco of any other type makes this cast throw InvalidCastException, so nothing is
            // appended.
            ProductCategory poProductCategory = (ProductCategory)poco;
            // Only the wrapped properties have null mapped to DBNull.Value; ProfitMargin, Number,
            // IsBO and NumberId are stored as read.
            rows.Add(new object[]
            {
                        poProductCategory.Id,
                        poProductCategory.TimeStamp,
                        (object)poProductCategory.PriceDecimalPlace ?? DBNull.Value,
                        poProductCategory.ProfitMargin,
                        (object)poProductCategory.Description_0 ?? DBNull.Value,
                        (object)poProductCategory.Description_1 ?? DBNull.Value,
                        (object)poProductCategory.Description_2 ?? DBNull.Value,
                        (object)poProductCategory.Description_3 ?? DBNull.Value,
                        (object)poProductCategory.Description_4 ?? DBNull.Value,
                        (object)poProductCategory.TaxExceptionId ?? DBNull.Value,
                        (object)poProductCategory.ParentProductCategoryId ?? DBNull.Value,
                        poProductCategory.Number,
                        poProductCategory.IsBO,
                        poProductCategory.NumberId
            });
        }
    }
}
