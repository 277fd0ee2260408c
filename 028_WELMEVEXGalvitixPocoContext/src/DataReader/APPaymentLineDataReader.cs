/*
 * Turns APPaymentLine objects into seven-value positional rows. AddPoco appends them to the
 * inherited rows, and FieldCount and GetName name each position, so a line's APPaymentId sits at
 * index 5 and its APEntryId at index 6.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class APPaymentLineDataReader : BaseDataReader, IBAFDataReader
    {

        public APPaymentLineDataReader() : base() { }

        public int FieldCount
        {
            // Must match both the seven names in GetName and the seven values AddPoco stores.
            get { return 7; }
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
                    return "Amount";
                case 3:
                    return "Discount";
                case 4:
                    return "WriteOff";
                case 5:
                    return "APPaymentId";
                case 6:
                    return "APEntryId";

                default:
                    // An index outside 0 to 6 gives an empty string.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            APPaymentLine poco_ = (APPaymentLine)poco;
            // No member is replaced with DBNull here, so every value goes into the row exactly as
            // read from the line.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.Amount,
                poco_.Discount,
                poco_.WriteOff,
                poco_.APPaymentId,
                poco_.APEntryId
            });
        }

    }
}
