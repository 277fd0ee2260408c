/*
 * Turns DailyReportEntry objects into 4-value rows, with GetName naming each column by index and
 * AddPoco appending one array per object to the inherited rows collection in the same order.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DailyReportEntryDataReader : BaseDataReader, IBAFDataReader
    {
        public DailyReportEntryDataReader()
        {
        }

        public int FieldCount { get { return 4; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "AREntryId";
                case 3: return "DailyReportAccountingSetupId";
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DailyReportEntry myPoco = ((DailyReportEntry)poco);

            // A missing DailyReportAccountingSetupId becomes DBNull.Value so the row still holds
            // four values; AREntryId is added as it is.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.AREntryId,
                (object)myPoco.DailyReportAccountingSetupId ?? DBNull.Value

                });
        }
    }


}
