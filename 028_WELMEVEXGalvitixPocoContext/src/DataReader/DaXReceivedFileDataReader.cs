/*
 * Turns DaXReceivedFile objects into rows of 7 values, named by position through GetName and
 * FieldCount. AddPoco casts each object and appends one array to the inherited rows collection,
 * keeping the same column order as GetName.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DaXReceivedFileDataReader : BaseDataReader, IBAFDataReader
    {
        public DaXReceivedFileDataReader()
        {
        }

        public int FieldCount { get { return 7; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "FileStatus";
                case 3: return "Name";
                case 4: return "PartnerFileDate";
                case 5: return "DaXStorePartnerId";
                case 6: return "FileArchiveId";
                // An index outside 0 to 6 yields an empty string.
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DaXReceivedFile myPoco = ((DaXReceivedFile)poco);

            // Only FileArchiveId is replaced by DBNull.Value when null; the other six members are
            // added unchanged.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                myPoco.FileStatus,
                myPoco.Name,
                myPoco.PartnerFileDate,
                myPoco.DaXStorePartnerId,
                (object)myPoco.FileArchiveId ?? DBNull.Value

                });
        }
    }


}
