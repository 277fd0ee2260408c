/*
 * Exposes EFTOriginator objects as rows of a 9-column IDataReader. AddPoco appends one object
 * array per object to the inherited rows collection, and FieldCount and GetName name its
 * positions, so the three must change together.
 */
using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class EFTOriginatorDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        /// <summary>
        /// Matches the nine values AddPoco puts in each row.
        /// </summary>
        public int FieldCount
        {
            get
            {
                return 9;
            }
        }

        public EFTOriginatorDataReader()
        { }

        /// <summary>
        /// Ordinal 8 gives Sequence. An ordinal of 9 or more, or a negative one, yields an empty
        /// string.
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
                    return ColumnName.FileCreationNumber;
                case 3:
                    return ColumnName.OriginatorLongName;
                case 4:
                    return ColumnName.OriginatorNumber;
                case 5:
                    return ColumnName.OriginatorShortName;
                case 6:
                    return ColumnName.TestFileCreationNumber;
                case 7:
                    return ColumnName.EFTId;
                case 8:
                    return ColumnName.Sequence;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A different IPoco type makes the cast throw InvalidCastException.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            EFTOriginator typedPoco = (EFTOriginator)poco;
            // Unlike the readers that use ?? DBNull.Value, this one converts no value, so a null
            // member is stored as a plain null.
            rows.Add(new object[] {typedPoco.Id
                                                , typedPoco.TimeStamp
                                                , typedPoco.FileCreationNumber
                                                , typedPoco.OriginatorLongName
                                                , typedPoco.OriginatorNumber
                                                , typedPoco.OriginatorShortName
                                                , typedPoco.TestFileCreationNumber
                                                , typedPoco.EFTId
                                                , typedPoco.Sequence
                                                });
        }
    }
}
