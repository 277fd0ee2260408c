/*
 * Turns ARAccountingSetupCounterPOS objects into four-value positional rows. AddPoco appends them
 * to the inherited rows, and FieldCount and GetName describe the positions.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARAccountingSetupCounterPOSDataReader : BaseDataReader, IBAFDataReader
    {

        public ARAccountingSetupCounterPOSDataReader() : base() { }

        public int FieldCount
        {
            // Must match the four names in GetName and the four values AddPoco stores.
            get { return 4; }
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
                    return "POSServiceSetupId";
                case 3:
                    return "ARAccountingSetupCounterId";

                default:
                    // An index outside 0 to 3 gives an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            ARAccountingSetupCounterPOS poco_ = (ARAccountingSetupCounterPOS)poco;
            // All four values are stored as read, with no DBNull replacement. POSServiceSetupId
            // sits at position 2 and ARAccountingSetupCounterId at position 3.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.POSServiceSetupId,
                poco_.ARAccountingSetupCounterId
            });
        }

    }
}
