/*
 * Flattens PaymentTermsParam objects into 15-column IDataReader rows. AddPoco builds one array per
 * object and appends it to the rows collection inherited from BaseDataReader. GetName names
 * ordinals 0 to 14 in the same order and FieldCount reports 15. Inserting a column means adding a
 * case, putting an array slot at the same index and raising the count together.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PaymentTermsParamDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PaymentTermsParamDataReader()
        {        
        }
        
        public override int FieldCount
        {
            // Must match the 15 GetName cases and the 15 values AddPoco stores.
            get { return 15; }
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
                return "Discount";
            case 3:
                return "Type";
            case 4:
                return "NumberOfDaysDiscount";
            case 5:
                return "NumberOfDaysDue";
            case 6:
                return "NextMonthDateDiscount";
            case 7:
                return "NextMonthDateDue";
            case 8:
                return "PeriodicFrequency";
            case 9:
                return "PeriodicNumberOfPayments";
            case 10:
                return "DailyPaymentInterval";
            case 11:
                return "PeriodicFirstPaymentIn";
            case 12:
                return "EndOfMonthDateDiscount";
            case 13:
                return "CalendarEvenPayments";
            case 14:
                return "CalendarDatesFromDelay";
            default:
                // Ordinals outside 0 to 14 return an empty string.
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (PaymentTermsParam)poco;
            // The eight values at indices 4 to 12, all except PeriodicFrequency at 8, become
            // DBNull.Value when null. Id, TimeStamp, Discount, Type, PeriodicFrequency,
            // CalendarEvenPayments and CalendarDatesFromDelay are stored unchanged.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.Discount,
                     i.Type,
                     (object)i.NumberOfDaysDiscount ?? System.DBNull.Value,
                     (object)i.NumberOfDaysDue ?? System.DBNull.Value,
                     (object)i.NextMonthDateDiscount ?? System.DBNull.Value,
                     (object)i.NextMonthDateDue ?? System.DBNull.Value,
                     i.PeriodicFrequency,
                     (object)i.PeriodicNumberOfPayments ?? System.DBNull.Value,
                     (object)i.DailyPaymentInterval ?? System.DBNull.Value,
                     (object)i.PeriodicFirstPaymentIn ?? System.DBNull.Value,
                     (object)i.EndOfMonthDateDiscount ?? System.DBNull.Value,
                     i.CalendarEvenPayments,
                     i.CalendarDatesFromDelay
                     });
        }
    }
}
