/*
 * Turns DailyReportCash objects into 4-value rows, naming columns by position through GetName and
 * appending one array per object to the inherited rows collection in that order.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DailyReportCashDataReader : BaseDataReader, IBAFDataReader
    {
        public DailyReportCashDataReader()
        {
        }

        public int FieldCount { get { return 4; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "CashTransactionId";
                case 3: return "DailyReportAccountingSetupId";
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DailyReportCash myPoco = ((DailyReportCash)poco);

            // A null DailyReportAccountingSetupId is stored as DBNull.Value, so the row keeps its
            // four entries; CashTransactionId goes in as it is.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.CashTransactionId,
                (object)myPoco.DailyReportAccountingSetupId ?? DBNull.Value

                });
        }
    }


}
