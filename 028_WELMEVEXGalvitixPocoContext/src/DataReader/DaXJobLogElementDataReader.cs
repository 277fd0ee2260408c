/*
 * Turns DaXJobLogElement objects into rows of 18 values that can be read as a table, where GetName
 * and FieldCount describe the columns and AddPoco fills them. Each AddPoco call casts its argument
 * and appends one array to the inherited rows collection. Index is the only link between a column
 * name and its value, so GetName's cases, FieldCount and the array order in AddPoco have to agree.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DaXJobLogElementDataReader : BaseDataReader, IBAFDataReader
    {
        public DaXJobLogElementDataReader()
        {
        }

        /// <summary>
        /// Counts indexes 0 to 17; index 18 and above fall through to the empty-string default in
        /// GetName.
        /// </summary>
        public int FieldCount { get { return 18; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "FailedStepName";
                case 3: return "Date";
                case 4: return "Level";
                case 5: return "Message_0";
                case 6: return "Message_1";
                case 7: return "Message_2";
                case 8: return "Message_3";
                case 9: return "Message_4";
                case 10: return "Source_0";
                case 11: return "Source_1";
                case 12: return "Source_2";
                case 13: return "Source_3";
                case 14: return "Source_4";
                case 15: return "DaXJobLogId";
                case 16: return "DaXReceivedFileId";
                case 17: return "DaXJSONId";
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DaXJobLogElement myPoco = ((DaXJobLogElement)poco);

            // The Message and Source fields and the two nullable ids become DBNull.Value when
            // null, so a row without a DaXJSONId still has 18 entries; DaXJobLogId and the first
            // five members are added as they are.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.FailedStepName,
                myPoco.Date,
                myPoco.Level,
                (object)myPoco.Message_0 ?? DBNull.Value,
                (object)myPoco.Message_1 ?? DBNull.Value,
                (object)myPoco.Message_2 ?? DBNull.Value,
                (object)myPoco.Message_3 ?? DBNull.Value,
                (object)myPoco.Message_4 ?? DBNull.Value,
                (object)myPoco.Source_0 ?? DBNull.Value,
                (object)myPoco.Source_1 ?? DBNull.Value,
                (object)myPoco.Source_2 ?? DBNull.Value,
                (object)myPoco.Source_3 ?? DBNull.Value,
                (object)myPoco.Source_4 ?? DBNull.Value,
                myPoco.DaXJobLogId,
                (object)myPoco.DaXReceivedFileId ?? DBNull.Value,
                (object)myPoco.DaXJSONId ?? DBNull.Value

                });
        }
    }


}
