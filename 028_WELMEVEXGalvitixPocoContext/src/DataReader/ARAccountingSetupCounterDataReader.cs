/*
 * Turns ARAccountingSetupCounter objects into five-value positional rows. AddPoco appends them to
 * the inherited rows, and GetName(i) names element i of each row.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARAccountingSetupCounterDataReader : BaseDataReader, IBAFDataReader
    {

        public ARAccountingSetupCounterDataReader() : base() { }

        public int FieldCount
        {
            // Must match the five names in GetName and the five values AddPoco stores.
            get { return 5; }
        }


        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "InvoicingSetupId";
                case 3:
                    return "ARAccountingSetupId";
                case 4:
                    return "IsDiscountAllowed";

                default:
                    // An index outside 0 to 4 gives an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            ARAccountingSetupCounter poco_ = (ARAccountingSetupCounter)poco;
            // No member is replaced with DBNull, so all five values are stored as read, with
            // IsDiscountAllowed last at position 4.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.InvoicingSetupId,
                poco_.ARAccountingSetupId,
                poco_.IsDiscountAllowed
            });
        }

    }
}
