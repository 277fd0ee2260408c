/*
 * Exposes EMailOperation objects as rows of a 4-column IDataReader. AddPoco fills the inherited
 * rows collection in the order GetName names: Id, TimeStamp, Type, EmailId.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EMailOperationDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                // Must equal the length of the array built in AddPoco.
                return 4;
            }
        }

        public EMailOperationDataReader()
        { }

        /// <summary>
        /// Any ordinal outside 0 to 3 returns an empty string.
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
                    return ColumnName.Type;
                case 3:
                    return ColumnName.EmailId;
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            EMailOperation typedPoco = (EMailOperation)poco;
            // EmailId is boxed so that a null value becomes DBNull.Value. The cast above throws
            // for any other IPoco type.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.Type
                                                , (object)typedPoco.EmailId ?? System.DBNull.Value
                                                });
        }
    }
}
