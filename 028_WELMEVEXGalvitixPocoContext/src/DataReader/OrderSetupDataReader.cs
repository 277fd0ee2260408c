/*
 * Exposes OrderSetup objects as three-column IDataReader rows: AddPoco appends Id, TimeStamp and
 * IsOrderFullyCharged to the inherited rows collection at the ordinals GetName assigns, and
 * FieldCount reports 3.
 */
using WELMEVEX.Core.Poco;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class OrderSetupDataReader : BaseDataReader, IBAFDataReader, IDataReader
    {
        
        public OrderSetupDataReader()
        {        
        }
        
        public override int FieldCount
        {
            get { return 3; }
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
                return "IsOrderFullyCharged";
            default:
                return string.Empty;
            }
        }
        
        public override void AddPoco(IPoco poco)
        {
            
            var i = (OrderSetup)poco;
            // No value here is mapped to DBNull, so the three positions only need to stay aligned
            // with GetName cases 0 to 2.
            rows.Add(new object[] {   
                     i.Id,
                     i.TimeStamp,
                     i.IsOrderFullyCharged
                     });
        }
    }
}
