/*
 * Exposes NoteSet objects as two-column IDataReader rows, with Id at ordinal 0 and TimeStamp at
 * ordinal 1, each appended by AddPoco to the inherited rows list; GetName returns an empty string
 * for any other ordinal.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class NoteSetDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public NoteSetDataReader() { }
        
        public int FieldCount => 2;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            var item = (NoteSet)poco;
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp
            });
        }
    }
}
