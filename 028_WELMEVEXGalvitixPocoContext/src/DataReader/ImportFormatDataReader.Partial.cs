/*
 * Exposes ImportFormat objects as rows of a fixed twenty-four-column record. AddPoco flattens each
 * object into an object array appended to the inherited rows list, while FieldCount and GetName
 * describe the columns by ordinal. The five Description values fill ordinals 10 to 14, between
 * DecimalSeparator and FieldDelimiter. The array in AddPoco follows exactly the GetName order, so
 * inserting a column shifts every later ordinal and needs the same change in all three places.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ImportFormatDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public ImportFormatDataReader() { }
            
        public int FieldCount => 24;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "Number";
                case 3:
                    return "AddMissingQtyPrices";
                case 4:
                    return "CalculateCurrencyPrices";
                case 5:
                    return "CalculateOtherListPrices";
                case 6:
                    return "CalculateQuantityPrices";
                case 7:
                    return "DateFormat";
                case 8:
                    return "DecimalSeparator";
                case 9:
                    return "DeleteFileAfterImport";
                case 10:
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
                    return "FieldDelimiter";
                case 16:
                    return "IsUpdateOnlyOn";
                case 17:
                    return "RowCountByItem";
                case 18:
                    return "StartingRow";
                case 19:
                    return "UsePrecedingLineIdentifier";
                case 20:
                    return "Type";
                case 21:
                    return "LastImportedFile";
                case 22:
                    return "IgnoreNullValues";
                case 23:
                    return "SheetName";
                default:
                    // Ordinals outside 0 to 23 return an empty string instead of throwing.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // The cast fails with InvalidCastException for any other poco type, so nothing is
            // added for it.
            ImportFormat entity = (ImportFormat)poco;            
            // Only DateFormat, the five Descriptions, LastImportedFile and SheetName are mapped to
            // DBNull.Value when null. The other members, such as StartingRow and IgnoreNullValues,
            // go in unchanged. For example, an ImportFormat with no SheetName gets DBNull at
            // ordinal 23 and its LastImportedFile value at ordinal 21.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.Number ,
                entity.AddMissingQtyPrices ,
                entity.CalculateCurrencyPrices ,
                entity.CalculateOtherListPrices ,
                entity.CalculateQuantityPrices ,
                entity.DateFormat ?? (object)System.DBNull.Value,
                entity.DecimalSeparator ,
                entity.DeleteFileAfterImport ,
                entity.Description_0 ?? (object)System.DBNull.Value,
                entity.Description_1 ?? (object)System.DBNull.Value,
                entity.Description_2 ?? (object)System.DBNull.Value,
                entity.Description_3 ?? (object)System.DBNull.Value,
                entity.Description_4 ?? (object)System.DBNull.Value,
                entity.FieldDelimiter ,
                entity.IsUpdateOnlyOn ,
                entity.RowCountByItem ,
                entity.StartingRow ,
                entity.UsePrecedingLineIdentifier ,
                entity.Type ,
                entity.LastImportedFile ?? (object)System.DBNull.Value,
                entity.IgnoreNullValues ,
                entity.SheetName ?? (object)System.DBNull.Value  });
        }
    }
}
