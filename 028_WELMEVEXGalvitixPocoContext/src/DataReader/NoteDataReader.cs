/*
 * Exposes Note objects as sixteen-column IDataReader rows. GetName names ordinals 0 through 15,
 * and AddPoco appends each object's values to the inherited rows list in the same order, so the
 * two lists must be edited together.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class NoteDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public NoteDataReader() { }
        
        public int FieldCount => 16;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                case 2:
                    return @"Value";
                case 3:
                    return @"NoteSetId";
                case 4:
                    return @"Title";
                case 5:
                    return @"Sequence";
                case 6:
                    return @"IsDisplayedWhileInvoicing";
                case 7:
                    return @"IsPrintedOnInvoice";
                case 8:
                    // Value_1 to Value_4 sit at ordinals 8 to 11, apart from Value at ordinal 2,
                    // and AddPoco places them at those same indexes.
                    return @"Value_1";
                case 9:
                    return @"Value_2";
                case 10:
                    return @"Value_3";
                case 11:
                    return @"Value_4";
                case 12:
                    return @"Date";
                case 13:
                    return @"IsPrintedOnPurchase";
                case 14:
                    return @"IsDisplayedWhilePurchasing";
                case 15:
                    return @"UserId";
                // Ordinals outside 0 to 15 return an empty string.
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // A poco that is not a Note throws InvalidCastException here.
            var item = (Note)poco;
            // Value_1 to Value_4, Date and UserId become DBNull.Value when null; the remaining
            // members go in unchanged, with no substitution.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.Value,
                item.NoteSetId,
                item.Title,
                item.Sequence,
                item.IsDisplayedWhileInvoicing,
                item.IsPrintedOnInvoice,
                (object) item.Value_1 ?? System.DBNull.Value,
                (object) item.Value_2 ?? System.DBNull.Value,
                (object) item.Value_3 ?? System.DBNull.Value,
                (object) item.Value_4 ?? System.DBNull.Value,
                (object) item.Date ?? System.DBNull.Value,
                item.IsPrintedOnPurchase,
                item.IsDisplayedWhilePurchasing,
                (object) item.UserId ?? System.DBNull.Value
            });
        }
    }
}
