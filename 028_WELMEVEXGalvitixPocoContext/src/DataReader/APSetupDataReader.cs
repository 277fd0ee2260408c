/*
 * Turns APSetup objects into ten-value positional rows. AddPoco casts each IPoco to APSetup and
 * appends an array to the inherited rows. FieldCount and GetName describe each position, so a
 * change to one of the three members needs the same change in the others.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class APSetupDataReader : BaseDataReader, IBAFDataReader
    {

        public APSetupDataReader() : base() { }

        public int FieldCount
        {
            // Equals the ten names in GetName (0 to 9) and the ten values AddPoco stores.
            get { return 10; }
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
                    return "IsActive";
                case 3:
                    return "HasMultipleAPAccountingSetup";
                case 4:
                    return "AgedTrialBalanceCycleLength";
                case 5:
                    return "DefaultAPAccountingSetupId";
                case 6:
                    return "IsAccountingTransferOn";
                case 7:
                    return "NumberNextWeeklyReport";
                case 8:
                    return "TransfertType";
                case 9:
                    return "DefaultWeeklyReportType";
            
                default:
                    // An index outside 0 to 9 gives an empty string instead of throwing.
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // An object that is not an APSetup throws InvalidCastException. A null poco fails when
            // Id is read.
            APSetup poco_ = (APSetup)poco;
            // No member is replaced with DBNull here. Values are stored as read, in the same order
            // GetName lists them: for example, DefaultAPAccountingSetupId is at position 5.
            rows.Add(new object[] { 
                poco_.Id,
                poco_.TimeStamp,
                poco_.IsActive,
                poco_.HasMultipleAPAccountingSetup,
                poco_.AgedTrialBalanceCycleLength,
                poco_.DefaultAPAccountingSetupId,
                poco_.IsAccountingTransferOn,
                poco_.NumberNextWeeklyReport,
                poco_.TransfertType,
                poco_.DefaultWeeklyReportType
            });
        }

    }
}
