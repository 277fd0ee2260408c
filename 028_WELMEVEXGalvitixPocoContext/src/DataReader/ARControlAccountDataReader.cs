/*
 * Turns ARControlAccount objects into four-value positional rows. AddPoco appends them to the
 * inherited rows, and GetName(i) names element i.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ARControlAccountDataReader : BaseDataReader, IBAFDataReader
    {

        public ARControlAccountDataReader() : base() { }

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
                    return "ARAccountingSetupId";
                case 3:
                    return "ControlAccountId";

                default:
                    // An index outside 0 to 3 gives an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            ARControlAccount poco_ = (ARControlAccount)poco;
            // No value is replaced with DBNull here, so ControlAccountId is stored as read at
            // position 3.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.ARAccountingSetupId,
                poco_.ControlAccountId
            });
        }

    }
}
