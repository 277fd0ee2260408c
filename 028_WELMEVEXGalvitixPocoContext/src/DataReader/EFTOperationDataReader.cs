/*
 * Turns EFTOperation objects into rows of an 11-column IDataReader. AddPoco flattens each object
 * into an object array and appends it to the inherited rows collection. FieldCount and GetName
 * describe those same columns by ordinal, so array position, ordinal and name must stay in step.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EFTOperationDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        /// <summary>
        /// Equals the length of every array AddPoco builds.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return 11;
            }
        }

        public EFTOperationDataReader()
        { }

        /// <summary>
        /// Ordinal 9 gives EFTId and 10 gives EFTOriginatorId. An ordinal of 11 or more, or a
        /// negative one, returns an empty string rather than throwing.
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
                    return ColumnName.FileFolder;
                case 3:
                    return ColumnName.FileName;
                case 4:
                    return ColumnName.Password;
                case 5:
                    return ColumnName.Transmission;
                case 6:
                    return ColumnName.Type;
                case 7:
                    return ColumnName.URL;
                case 8:
                    return ColumnName.UserName;
                case 9:
                    return ColumnName.EFTId;
                case 10:
                    return ColumnName.EFTOriginatorId;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other IPoco type, and a null poco fails at
        /// the first member access.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            EFTOperation typedPoco = (EFTOperation)poco;
            // Each nullable field is boxed to object, so a null falls through ?? to DBNull.Value,
            // the null marker IDataReader consumers expect. The remaining fields go in unchanged.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , (object)typedPoco.FileFolder ?? System.DBNull.Value
                                                , (object)typedPoco.FileName ?? System.DBNull.Value
                                               , (object)typedPoco.Password ?? System.DBNull.Value
                                                , typedPoco.Transmission
                                                , typedPoco.Type
                                                , (object)typedPoco.URL ?? System.DBNull.Value
                                                , (object)typedPoco.UserName ?? System.DBNull.Value
                                                , typedPoco.EFTId
                                                , typedPoco.EFTOriginatorId
                                                });
        }
    }
}
