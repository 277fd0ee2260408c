/*
 * Turns FIFO records into seven-column rows for the inherited row store. GetName gives each
 * column's name by the same ordinal that AddPoco uses for its value.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FIFODataReader : BaseDataReader, IBAFDataReader {
        public FIFODataReader () {
        }
        public int FieldCount { get { return 7; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "Sequence";
                case 3:
                return "Quantity";
                case 4:
                return "Cost";
                case 5:
                return "ProductQuantityCostId";
                case 6:
                return "ProductMovementId";
                default :
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            // A null or non-FIFO argument throws, either at this cast or at the first member read,
            // before rows.Add runs, so nothing is appended.
            FIFO data = (FIFO)poco;
            // Only ProductMovementId is boxed and swapped for DBNull.Value when it is null; the
            // other six values go into the row unchanged.
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.Sequence,
                data.Quantity,
                data.Cost,
                data.ProductQuantityCostId,
                (object)data.ProductMovementId ?? DBNull.Value
            });
        }
    }
}
