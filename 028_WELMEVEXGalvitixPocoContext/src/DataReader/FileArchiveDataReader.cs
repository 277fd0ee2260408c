/*
 * Packs FileArchive records into eight-column rows for the inherited row store, naming each column
 * through GetName in the order in which AddPoco fills the array.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FileArchiveDataReader : BaseDataReader, IBAFDataReader {
        public FileArchiveDataReader () {
        }
        public int FieldCount { get { return 8; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "DateCreated";
                case 3:
                return "ModuleName";
                case 4:
                return "CategoryName";
                case 5:
                return "FileName";
                case 6:
                return "FileContent";
                case 7:
                return "Parameter";
                // Unknown ordinals, such as 8, get an empty string.
                default :
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            FileArchive data = (FileArchive)poco;
            // Only FileContent and Parameter are turned into DBNull.Value when null. DateCreated,
            // ModuleName, CategoryName and FileName are added unchanged, so a null in any of them
            // stays a null reference in the row.
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.DateCreated,
                data.ModuleName,
                data.CategoryName,
                data.FileName,
                (object)data.FileContent ?? DBNull.Value,
                (object)data.Parameter ?? DBNull.Value
            });
        }
    }
}
