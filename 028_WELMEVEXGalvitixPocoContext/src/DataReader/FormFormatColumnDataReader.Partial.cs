/*
 * Exposes FormFormatColumn objects as rows of a fixed seven-column record. AddPoco appends one
 * object array per object to the inherited rows list, and FieldCount and GetName name those
 * columns by ordinal, so the three must stay in step.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class FormFormatColumnDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public FormFormatColumnDataReader() { }
            
        public int FieldCount => 7;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "Tag";
                case 3:
                    return "Position";
                case 4:
                    return "Width";
                case 5:
                    return "FormFormatId";
                case 6:
                    return "Alignment";
                default:
                    // Ordinals outside 0 to 6 give an empty name.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            FormFormatColumn entity = (FormFormatColumn)poco;            
            // No member is mapped to DBNull here, so every value goes in as read from the object,
            // with FormFormatId at ordinal 5 and Alignment at 6.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.Tag ,
                entity.Position ,
                entity.Width ,
                entity.FormFormatId , 
                entity.Alignment  });
        }
    }
}
