/*
 * Lays out FileAttachement records as six-column rows stored by the base reader, with GetName
 * naming ordinals 0 to 5 in the order in which AddPoco writes them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FileAttachementDataReader : BaseDataReader, IBAFDataReader {
        public FileAttachementDataReader () {
        }
        public int FieldCount { get { return 6; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "RelationId";
                case 3:
                return "FileArchiveId";
                case 4:
                return "Sequence";
                case 5:
                return "Type";
                default :
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            // The cast throws for any other IPoco type before a row is added.
            FileAttachement data = (FileAttachement)poco;
            // No value is replaced by DBNull here; all six go into the row as read.
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.RelationId,
                data.FileArchiveId,
                data.Sequence,
                data.Type
            });
        }
    }
}
