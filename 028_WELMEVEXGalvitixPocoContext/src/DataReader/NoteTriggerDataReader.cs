/*
 * Exposes NoteTrigger objects as four-column IDataReader rows. GetName names ordinals 0 through 3,
 * and AddPoco appends values to the inherited rows list in that order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class NoteTriggerDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader
    {
        public NoteTriggerDataReader() { }
        
        public int FieldCount => 4;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return @"Id";
                case 1:
                    return @"TimeStamp";
                case 2:
                    return @"TriggerDefinitionId";
                case 3:
                    return @"NoteId";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            var item = (NoteTrigger)poco;
            // Only NoteId is turned into DBNull.Value when null; TriggerDefinitionId is stored as
            // it is.
            rows.Add(new object[]
            {
                item.Id,
                item.TimeStamp,
                item.TriggerDefinitionId,
                (object) item.NoteId ?? System.DBNull.Value
            });
        }
    }
}
