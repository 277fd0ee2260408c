/*
 * Maps FeeItem records to eight-column rows held by the base reader, pairing each GetName ordinal
 * with the value at the same index in AddPoco.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FeeItemDataReader : BaseDataReader, IBAFDataReader {
        public FeeItemDataReader () {
        }
        public int FieldCount { get { return 8; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "Sequence";
                case 3:
                return "IsExcluded";
                case 4:
                return "ProductId";
                case 5:
                return "FeeId";
                case 6:
                return "ProductCategoryId";
                case 7:
                return "IsFixedFee";
                // Returns an empty name rather than throwing for any ordinal outside 0 to 7.
                default :
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            FeeItem data = (FeeItem)poco;
            // ProductId and ProductCategoryId may be missing and become DBNull.Value. FeeId and
            // the two flags are written directly, so ordinal 5 always carries FeeId.
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.Sequence,
                data.IsExcluded,
                (object)data.ProductId ?? DBNull.Value,
                data.FeeId,
                (object)data.ProductCategoryId ?? DBNull.Value,
                data.IsFixedFee
            });
        }
    }
}
