/*
 * Exposes SaleLineSerialNumber objects as four-column rows (Id, TimeStamp, SerialNumberId,
 * SaleLineId). AddPoco appends one object[] per call to the inherited rows list, in the ordinal
 * order that GetName and FieldCount describe.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SaleLineSerialNumberDataReader : BaseDataReader, IBAFDataReader
    {
       

        public override int FieldCount => 4 ;

        public override string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";

                case 1:
                    return "TimeStamp";

                case 2:
                    return "SerialNumberId";

                case 3:
                    return "SaleLineId";

                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            var obj = (SaleLineSerialNumber)poco;
            // No DBNull substitution is done here: all four values are stored as read, in
            // GetName's ordinal order.
            rows.Add(new object[]{obj.Id, obj.TimeStamp,obj.SerialNumberId, obj.SaleLineId});
        }
    }
}
