/*
 * Turns DailyReportReceipt objects into rows of four values, naming the columns by position in
 * GetName and appending, in AddPoco, one array per object to the inherited rows collection.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DailyReportReceiptDataReader : BaseDataReader, IBAFDataReader
    {
        public DailyReportReceiptDataReader()
        {
        }

        public int FieldCount { get { return 4; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "ARReceiptId";
                case 3: return "DailyReportAccountingSetupId";
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // Any other poco type makes this cast throw InvalidCastException.
            DailyReportReceipt myPoco = ((DailyReportReceipt)poco);

            // DailyReportAccountingSetupId becomes DBNull.Value when null; ARReceiptId goes in
            // unchanged.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.ARReceiptId,
                (object)myPoco.DailyReportAccountingSetupId ?? DBNull.Value

                });
        }
    }


}
