/*
 * Flattens FeeAccount records into four-value rows (Id, TimeStamp, FeeId,
 * InventoryControlAccountSetId) kept by the base reader, with GetName naming each ordinal.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FeeAccountDataReader : BaseDataReader, IBAFDataReader {
        public FeeAccountDataReader () {
        }
        public int FieldCount { get { return 4; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "FeeId";
                case 3:
                return "InventoryControlAccountSetId";
                default :
                return String.Empty;
            }
        }
        /// <summary>
        /// Values are stored as read, with no DBNull substitution, so the array order must stay in
        /// step with GetName cases 0 to 3.
        /// </summary>
        public void AddPoco (IPoco poco) {
            FeeAccount data = (FeeAccount)poco;
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.FeeId,
                data.InventoryControlAccountSetId
            });
        }
    }
}
