/*
 * Turns DaXConnectionConfig objects into rows of 14 values that can be read as a table, with
 * GetName and FieldCount giving the column layout. AddPoco casts each object and appends one array
 * to the inherited rows collection. A value's column is known only by its position, so the name
 * order in GetName and the value order in AddPoco must match.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class DaXConnectionConfigDataReader : BaseDataReader, IBAFDataReader
    {
        public DaXConnectionConfigDataReader()
        {
        }

        /// <summary>
        /// Has to equal the named cases in GetName and the length of each array AddPoco builds.
        /// </summary>
        public int FieldCount { get { return 14; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "Password";
                case 3: return "URI";
                case 4: return "User";
                case 5: return "Type";
                case 6: return "StoreNumber";
                case 7: return "SupplierCode";
                case 8: return "TokenNumber";
                case 9: return "FilePrefix";
                case 10: return "FileSuffix";
                case 11: return "EMail";
                case 12: return "Port";
                case 13: return "DownloadDirectory";
                // Any index outside 0 to 13 gives an empty string instead of throwing.
                default: return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            DaXConnectionConfig myPoco = ((DaXConnectionConfig)poco);

            // Null members become DBNull.Value, so a missing Port is stored as DBNull.Value; Id,
            // TimeStamp and Type go in as they are.
            rows.Add(
                new object[]
                {
                myPoco.Id,
                myPoco.TimeStamp,
                (object)myPoco.Password ?? DBNull.Value,
                (object)myPoco.URI ?? DBNull.Value,
                (object)myPoco.User ?? DBNull.Value,
                myPoco.Type,
                (object)myPoco.StoreNumber ?? DBNull.Value,
                (object)myPoco.SupplierCode ?? DBNull.Value,
                (object)myPoco.TokenNumber ?? DBNull.Value,
                (object)myPoco.FilePrefix ?? DBNull.Value,
                (object)myPoco.FileSuffix ?? DBNull.Value,
                (object)myPoco.EMail ?? DBNull.Value,
                (object)myPoco.Port ?? DBNull.Value,
                (object)myPoco.DownloadDirectory ?? DBNull.Value

                });
        }
    }


}
