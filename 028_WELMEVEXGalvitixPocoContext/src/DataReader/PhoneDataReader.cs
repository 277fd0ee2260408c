/*
 * Maps Phone objects to eight-column IDataReader rows. AddPoco appends one array per object to the
 * rows collection inherited from BaseDataReader, in the order GetName numbers the columns.
 * FieldCount reports 8, so ordinal 7 is the last one with a name.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PhoneDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PhoneDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 8; }
        }
        
        public override string GetName(int i)
        {
            switch (i)
            {
            case 0:
                return "Id";
            case 1:
                return "TimeStamp";
            case 2:
                return "ContactId";
            case 3:
                // Column 3 is named Type, but AddPoco fills that position from the TypeId
                // property.
                return "Type";
            case 4:
                return "Sequence";
            case 5:
                return "Extension";
            case 6:
                return "Number";
            case 7:
                return "Detail";
            default:
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (Phone)poco;
            // Extension, Number and Detail become DBNull.Value when null, while ContactId, TypeId
            // and Sequence are stored unchanged. The cast throws InvalidCastException if poco is
            // not a Phone.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.ContactId,
                     i.TypeId,
                     i.Sequence,
                     (object)i.Extension ?? System.DBNull.Value,
                     (object)i.Number ?? System.DBNull.Value,
                     (object)i.Detail ?? System.DBNull.Value
                     });
        }
    }
}
