/*
 * Maps PaymentCalendarLine objects to six-column IDataReader rows: AddPoco appends Id, TimeStamp,
 * Delay, Date, Percent and PaymentTermsParamId to the inherited rows collection in the order
 * GetName numbers them, and FieldCount reports 6.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PaymentCalendarLineDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PaymentCalendarLineDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 6; }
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
                return "Delay";
            case 3:
                return "Date";
            case 4:
                return "Percent";
            case 5:
                return "PaymentTermsParamId";
            default:
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (PaymentCalendarLine)poco;
            // No value is converted to DBNull here, so each slot holds the property as read.
            // Position 5 must stay PaymentTermsParamId to match GetName(5).
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.Delay,
                     i.Date,
                     i.Percent,
                     i.PaymentTermsParamId
                     });
        }
    }
}
