/*
 * Turns each Product into a 58-column row, with each AddPoco call appending one object array to
 * the rows collection inherited from BaseDataReader. FieldCount and GetName describe those arrays
 * by ordinal, so the switch cases and the array initializer in AddPoco are one list kept in two
 * places. Inserting a column in one without the other shifts every later name onto the wrong
 * value. Nullable properties are wrapped so that null becomes DBNull.Value, while flags,
 * measurements and identifiers left unwrapped go in as read.
 */
using System;
using System.Collections.Concurrent;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.DataReader;
using WELMEVEX.Galvitix.PocoContext.Configuration;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ProductDataReader : BaseDataReader, IBAFDataReader
    {
        public ProductDataReader(): base()
        {

        }

        public int FieldCount
        {
            get
            {
                // This is the highest case in GetName, 57, plus one, and also the number of
                // entries in each row built by AddPoco.
                return 58;
            }
        }
        public string GetName(int i)
        {
            // The cases run from 0 to 57 with no gaps, so ordinal n names the nth property read in
            // AddPoco, counting Id as 0.
            switch ((i))
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    // Number at ordinal 2 may hold DBNull.Value, whereas NumberId at ordinal 53 is
                    // stored unwrapped.
                    return "Number";
                case 3:
                    return "IsActive";
                case 4:
                    return "Type";
                case 5:
                    return "UseSpecificTaxException";
                case 6:
                    return "PriceDecimalPlace";
                case 7:
                    return "ProductCategoryId";
                case 8:
                    return "NoteSetId";
                case 9:
                    return "TaxExceptionId";
                case 10:
                    // Ordinals 10 to 14 are the five description slots, each stored as
                    // DBNull.Value when null, in the same sequence as ordinals 4 to 8 of
                    // ProductCategoryDataReader.
                    return "Description_0";
                case 11:
                    return "Description_1";
                case 12:
                    return "Description_2";
                case 13:
                    return "Description_3";
                case 14:
                    return "Description_4";
                case 15:
                    return "IsQuantityCalculated";
                case 16:
                    return "IsSaleAllocated";
                case 17:
                    return "UnitId";
                case 18:
                    return "SegmentId";
                case 19:
                    return "IsSegmented";
                case 20:
                    return "CategorySequence";
                case 21:
                    return "IsProductItem";
                case 22:
                    return "UseParentPrice";
                case 23:
                    return "Item1Id";
                case 24:
                    return "Item2Id";
                case 25:
                    return "Item3Id";
                case 26:
                    return "ItemParentId";
                case 27:
                    return "HasSerialNumber";
                case 28:
                    return "OrderPoint";
                case 29:
                    return "MaximumQuantity";
                case 30:
                    // As a check, ordinal 30 is DefaultBarCode here and also the thirty-first
                    // entry of the row array, counting from Id at 0.
                    return "DefaultBarCode";
                case 31:
                    return "IsAvailableForSale";
                case 32:
                    return "ProductStatusId";
                case 33:
                    return "IsAvailableForPurchase";
                case 34:
                    return "Position";
                case 35:
                    return "SortKey1";
                case 36:
                    return "SortKey2";
                case 37:
                    return "IsTaxIncluded";
                case 38:
                    return "IsSatellite";
                case 39:
                    // Ordinals 39 to 44, Width through Length, are added to the row without any
                    // DBNull mapping.
                    return "Width";
                case 40:
                    return "Thickness";
                case 41:
                    return "QuantityInPackage";
                case 42:
                    return "Weight";
                case 43:
                    return "Volume";
                case 44:
                    return "Length";
                case 45:
                    return "IsBO";
                case 46:
                    return "IsBOFromCategory";
                case 47:
                    return "LegacyTaxCode";
                case 48:
                    return "ProfitMargin";
                case 49:
                    return "SupplierId";
                case 50:
                    return "FeeToUse";
                case 51:
                    return "IsQuantityInteger";
                case 52:
                    return "IsLabelPrintingEnabled";
                case 53:
                    return "NumberId";
                case 54:
                    return "IsSerialNumberMandatory";
                case 55:
                    return "UseExistingSerialNumberOnly";
                case 56:
                    return "IsPrintSerialNumber";
                case 57:
                    // This is the last ordinal, and DefaultImageId is also the final entry
                    // appended by AddPoco.
                    return "DefaultImageId";
                default:
                    // Ordinals below 0 or above 57 return an empty string instead of throwing.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // A poco of any other type throws InvalidCastException here before rows is touched, so
            // a failed call leaves the collection unchanged.
            Product product = (Product)poco;
            // Casting to object before ?? is what makes the null check work on each nullable
            // property. A Product with Number and DefaultBarCode null gets DBNull.Value at
            // ordinals 2 and 30, and its other values are unchanged. Here ProfitMargin is wrapped
            // and PriceDecimalPlace is not, the reverse of ProductCategoryDataReader, so check the
            // property types before copying lines between readers.
            rows.Add(new object[]
            {
                product.Id,
                product.TimeStamp,
                (object)product.Number ?? DBNull.Value,
                product.IsActive,
                product.Type,
                product.UseSpecificTaxException,
                product.PriceDecimalPlace,
                product.ProductCategoryId,
                (object)product.NoteSetId ?? DBNull.Value,
                (object)product.TaxExceptionId ?? DBNull.Value,
                (object)product.Description_0 ?? DBNull.Value,
                (object)product.Description_1 ?? DBNull.Value,
                (object)product.Description_2 ?? DBNull.Value,
                (object)product.Description_3 ?? DBNull.Value,
                (object)product.Description_4 ?? DBNull.Value,
                product.IsQuantityCalculated,
                product.IsSaleAllocated,
                (object)product.UnitId ?? DBNull.Value,
                (object)product.SegmentId ?? DBNull.Value,
                product.IsSegmented,
                (object)product.CategorySequence ?? DBNull.Value,
                product.IsProductItem,
                product.UseParentPrice,
                (object)product.Item1Id ?? DBNull.Value,
                (object)product.Item2Id ?? DBNull.Value,
                (object)product.Item3Id ?? DBNull.Value,
                (object)product.ItemParentId ?? DBNull.Value,
                product.HasSerialNumber,
                product.OrderPoint,
                product.MaximumQuantity,
                (object)product.DefaultBarCode ?? DBNull.Value,
                product.IsAvailableForSale,
                (object)product.ProductStatusId ?? DBNull.Value,
                product.IsAvailableForPurchase,
                (object)product.Position ?? DBNull.Value,
                (object)product.SortKey1 ?? DBNull.Value,
                (object)product.SortKey2 ?? DBNull.Value,
                product.IsTaxIncluded,
                product.IsSatellite,
                product.Width,
                product.Thickness,
                product.QuantityInPackage,
                product.Weight,
                product.Volume,
                product.Length,
                product.IsBO,
                product.IsBOFromCategory,
                (object)product.LegacyTaxCode ?? DBNull.Value,
                (object)product.ProfitMargin ?? DBNull.Value,
                (object)product.SupplierId ?? DBNull.Value,
                (object)product.FeeToUse ?? DBNull.Value,
                product.IsQuantityInteger,
                product.IsLabelPrintingEnabled,
                product.NumberId,
                product.IsSerialNumberMandatory,
                product.UseExistingSerialNumberOnly,
                product.IsPrintSerialNumber,
                (object)product.DefaultImageId ?? DBNull.Value
            });
        }
    }
}
