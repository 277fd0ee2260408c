/*
 * Converts PaymentMode objects into eleven-column IDataReader rows. AddPoco appends one array per
 * object to the inherited rows collection at the ordinals GetName names, and FieldCount reports
 * 11. The five Name_ columns sit at ordinals 2 to 6, ahead of Type, Image, Sequence and CompanyId.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PaymentModeDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PaymentModeDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 11; }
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
                return "Name_0";
            case 3:
                return "Name_1";
            case 4:
                return "Name_2";
            case 5:
                return "Name_3";
            case 6:
                return "Name_4";
            case 7:
                // Column 7 is labelled Type, while AddPoco fills that position from the TypeId
                // property.
                return "Type";
            case 8:
                return "Image";
            case 9:
                return "Sequence";
            case 10:
                return "CompanyId";
            default:
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (PaymentMode)poco;
            // The five names, Image and CompanyId become DBNull.Value when null, while Id,
            // TimeStamp, TypeId and Sequence go in unchanged. The cast throws InvalidCastException
            // if poco is not a PaymentMode.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     (object)i.Name_0 ?? System.DBNull.Value,
                     (object)i.Name_1 ?? System.DBNull.Value,
                     (object)i.Name_2 ?? System.DBNull.Value,
                     (object)i.Name_3 ?? System.DBNull.Value,
                     (object)i.Name_4 ?? System.DBNull.Value,
                     i.TypeId,
                     (object)i.Image ?? System.DBNull.Value,
                     i.Sequence,
                     (object)i.CompanyId ?? System.DBNull.Value
                     });
        }
    }
}
