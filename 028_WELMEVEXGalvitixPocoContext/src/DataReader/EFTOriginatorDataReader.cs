using System;
using System.Collections.Concurrent;
using System.Data;

using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Exposes a batch of EFTOriginator records as rows of 9 values, ordered as in GetName.
    /// </summary>
    public class EFTOriginatorDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public int FieldCount
        {
            get
            {
                // Must stay equal to the row length in AddPoco and the cases in GetName.
                return 9;
            }
        }

        public EFTOriginatorDataReader()
        { }

        /// <summary>
        /// Out-of-range indexes return an empty name.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return EFTOriginator.Strings.ID;
                case 1:
                    return EFTOriginator.Strings.TIMESTAMP;
                case 2:
                    return EFTOriginator.Strings.FILECREATIONNUMBER;
                case 3:
                    return EFTOriginator.Strings.ORIGINATORLONGNAME;
                case 4:
                    return EFTOriginator.Strings.ORIGINATORNUMBER;
                case 5:
                    return EFTOriginator.Strings.ORIGINATORSHORTNAME;
                case 6:
                    return EFTOriginator.Strings.TESTFILECREATIONNUMBER;
                case 7:
                    return EFTOriginator.Strings.EFTID;
                case 8:
                    return EFTOriginator.Strings.SEQUENCE;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Throws InvalidCastException for any other poco type.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            EFTOriginator typedPoco = (EFTOriginator)poco;
            // No value here is mapped to DBNull, so a null name or number is passed through as a
            // plain null.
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
