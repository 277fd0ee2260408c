/*
 * Exposes EntityRecordInfo objects as rows of a 6-column IDataReader holding the id, the timestamp
 * and the created and updated values. AddPoco fills the inherited rows collection in the same
 * order GetName reports.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EntityRecordInfoDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                return 6;
            }
        }

        public EntityRecordInfoDataReader()
        { }

        /// <summary>
        /// Ordinal 4 gives UpdatedBy, and anything outside 0 to 5 returns an empty string.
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
                    return ColumnName.CreatedBy;
                case 3:
                    return ColumnName.CreatedOn;
                case 4:
                    return ColumnName.UpdatedBy;
                case 5:
                    return ColumnName.UpdatedOn;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException when handed another IPoco type.
            EntityRecordInfo typedPoco = (EntityRecordInfo)poco;
            // UpdatedBy and UpdatedOn go through ?? DBNull.Value, so a null in either reaches the
            // reader as a database null. CreatedBy and CreatedOn are stored as they are.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.CreatedBy
                                                , typedPoco.CreatedOn
                                                , (object)typedPoco.UpdatedBy ?? System.DBNull.Value
                                                , (object)typedPoco.UpdatedOn ?? System.DBNull.Value
                                                });
        }
    }
}
