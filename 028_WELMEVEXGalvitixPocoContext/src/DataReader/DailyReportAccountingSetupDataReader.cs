/*
 * Turns DailyReportAccountingSetup objects into rows of 7 values: the three balances plus two ids
 * besides Id and TimeStamp. GetName gives each column's name by index and AddPoco appends one
 * array per object to the inherited rows collection, so both must list the members in the same
 * order.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DailyReportAccountingSetupDataReader : BaseDataReader, IBAFDataReader
    {
        public DailyReportAccountingSetupDataReader()
        {
        }

        /// <summary>
        /// Equal to the seven cases in GetName and the seven values AddPoco adds.
        /// </summary>
        public int FieldCount { get { return 7; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "ARBalance";
                case 3: return "DepositsBalance";
                case 4: return "ReceiptsBalance";
                case 5: return "ARAccountingSetupId";
                case 6: return "DailyReportId";
                // Index 7 or more returns an empty string.
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DailyReportAccountingSetup myPoco = ((DailyReportAccountingSetup)poco);

            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.ARBalance,
                myPoco.DepositsBalance,
                myPoco.ReceiptsBalance,
                myPoco.ARAccountingSetupId,
                myPoco.DailyReportId

                });
        }
    }


}
