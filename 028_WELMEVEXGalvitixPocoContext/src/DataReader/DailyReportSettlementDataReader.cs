/*
 * Turns DailyReportSettlement objects into 4-value rows: GetName and FieldCount describe the
 * columns and AddPoco appends one array per object to the inherited rows collection, keeping the
 * same order.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DailyReportSettlementDataReader : BaseDataReader, IBAFDataReader
    {
        public DailyReportSettlementDataReader()
        {
        }

        public int FieldCount { get { return 4; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "ARSettlementId";
                case 3: return "DailyReportAccountingSetupId";
                // Index 4 or above returns an empty string rather than throwing.
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DailyReportSettlement myPoco = ((DailyReportSettlement)poco);

            // A null DailyReportAccountingSetupId is stored as DBNull.Value; ARSettlementId is
            // added as it is.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.ARSettlementId,
                (object)myPoco.DailyReportAccountingSetupId ?? DBNull.Value

                });
        }
    }


}
