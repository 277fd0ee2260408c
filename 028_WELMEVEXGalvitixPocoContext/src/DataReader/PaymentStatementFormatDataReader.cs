/*
 * Exposes PaymentStatementFormat objects as five-column IDataReader rows: AddPoco appends one
 * array per object to the inherited rows collection, GetName names ordinals 0 to 4 in the same
 * order, and FieldCount reports 5.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class PaymentStatementFormatDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public PaymentStatementFormatDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 5; }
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
                return "ReportTemplateId";
            case 3:
                return "IsPaymentReferenceVisible";
            case 4:
                return "IsEntryReferenceVisible";
            default:
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (PaymentStatementFormat)poco;
            // Only ReportTemplateId is turned into DBNull.Value when null, at index 2.
            // IsPaymentReferenceVisible and IsEntryReferenceVisible are stored unchanged at
            // indices 3 and 4.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     (object)i.ReportTemplateId ?? System.DBNull.Value,
                     i.IsPaymentReferenceVisible,
                     i.IsEntryReferenceVisible
                     });
        }
    }
}
