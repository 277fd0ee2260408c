/*
 * Exposes LinePrinterConfig objects as rows of a System.Data.IDataReader. AddPoco flattens each
 * object into a 23-slot object array and appends it to the inherited rows list, while FieldCount
 * and GetName describe those slots by ordinal. A name's ordinal in GetName must be the index of
 * its value in AddPoco's array, so both lists have to change together. Members that can be null
 * are stored as DBNull.Value when they are null.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class LinePrinterConfigDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public LinePrinterConfigDataReader() { }
        
        /// <summary>
        /// Matches both the number of named ordinals in GetName (0 through 22) and the length of
        /// each array AddPoco builds.
        /// </summary>
        public int FieldCount => 23;

        /// <summary>
        /// Maps a column ordinal to its name; for example, GetName(22) gives PaperCutterLineSkip,
        /// the last slot of each row.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                case 2:
                    return @"Number";
                case 3:
                    return @"Description_0";
                case 4:
                    return @"Description_1";
                case 5:
                    return @"Description_2";
                case 6:
                    return @"Description_3";
                case 7:
                    return @"Description_4";
                case 8:
                    return @"IsSlipPrinter";
                case 9:
                    return @"HasPaperCutter";
                case 10:
                    return @"InitailizationCode";
                case 11:
                    return @"NormalCode";
                case 12:
                    return @"TenCPICode";
                case 13:
                    return @"TwelveCPICode";
                case 14:
                    return @"CompressedCode";
                case 15:
                    return @"FinalizationCode";
                case 16:
                    return @"PaperWidth";
                case 17:
                    return @"PageHeight";
                case 18:
                    return @"MarginLeft";
                case 19:
                    return @"MarginRight";
                case 20:
                    return @"MarginTop";
                case 21:
                    return @"MarginBottom";
                case 22:
                    return @"PaperCutterLineSkip";
                // Any ordinal outside 0 to 22, negative ones included, gives an empty string
                // instead of throwing.
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // A poco of another type throws InvalidCastException here, and a null one fails on its
            // first member access, so neither adds a row.
            var item = (LinePrinterConfig)poco;
            // A null member given the DBNull.Value substitution, such as a missing printer code,
            // is stored as DBNull.Value; the other members go in unchanged.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.Number,
                (object) item.Description_0 ?? System.DBNull.Value,
                (object) item.Description_1 ?? System.DBNull.Value,
                (object) item.Description_2 ?? System.DBNull.Value,
                (object) item.Description_3 ?? System.DBNull.Value,
                (object) item.Description_4 ?? System.DBNull.Value,
                item.IsSlipPrinter,
                item.HasPaperCutter,
                (object) item.InitailizationCode ?? System.DBNull.Value,
                (object) item.NormalCode ?? System.DBNull.Value,
                (object) item.TenCPICode ?? System.DBNull.Value,
                (object) item.TwelveCPICode ?? System.DBNull.Value,
                (object) item.CompressedCode ?? System.DBNull.Value,
                (object) item.FinalizationCode ?? System.DBNull.Value,
                item.PaperWidth,
                item.PageHeight,
                item.MarginLeft,
                item.MarginRight,
                item.MarginTop,
                item.MarginBottom,
                (object) item.PaperCutterLineSkip ?? System.DBNull.Value
            });
        }
    }
}
