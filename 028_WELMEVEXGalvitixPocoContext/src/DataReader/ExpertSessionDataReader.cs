/*
 * Exposes ExpertSession objects as rows of a 5-column IDataReader. AddPoco appends one array per
 * object to the inherited rows collection, in the order GetName gives its ordinals.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ExpertSessionDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        /// <summary>
        /// Equals the five values in each AddPoco row.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return 5;
            }
        }

        public ExpertSessionDataReader()
        { }

        /// <summary>
        /// Ordinal 4 gives Description, and anything outside 0 to 4 returns an empty string.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.StartDate;
                case 3:
                    return ColumnName.EndDate;
                case 4:
                    return ColumnName.Description;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            ExpertSession typedPoco = (ExpertSession)poco;
            // Only Description becomes DBNull.Value when null; StartDate and EndDate are stored
            // unchanged. The cast above throws for any other IPoco type.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.StartDate
                                                , typedPoco.EndDate
                                                , (object)typedPoco.Description ?? System.DBNull.Value
                                                });
        }
    }
}
