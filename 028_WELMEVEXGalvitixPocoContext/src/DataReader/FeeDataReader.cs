/*
 * Converts Fee records into 17-column rows for the inherited row store and names each column by
 * ordinal. The order in GetName, FieldCount and the AddPoco array must match. Adding a column
 * means updating all three: for example, a new case 17 needs FieldCount 18 and an 18th array
 * entry.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FeeDataReader : BaseDataReader, IBAFDataReader {
        public FeeDataReader () {
        }
        public int FieldCount { get { return 17; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "Number";
                case 3:
                return "StartDate";
                case 4:
                return "EndDate";
                case 5:
                return "Amount";
                case 6:
                return "Description_0";
                case 7:
                return "Description_1";
                case 8:
                return "Description_2";
                case 9:
                return "Description_3";
                case 10:
                return "Description_4";
                case 11:
                return "LegacyTaxCode";
                case 12:
                return "LocationId";
                case 13:
                return "Type";
                case 14:
                return "TaxExceptionId";
                case 15:
                return "IsActive";
                case 16:
                return "NumberId";
                // Ordinals above 16 or below 0 fall through to here and get an empty name.
                default :
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            Fee data = (Fee)poco;
            // Nullable members (StartDate, EndDate, the five Description slots, LegacyTaxCode,
            // LocationId and TaxExceptionId) are boxed and replaced by DBNull.Value when they have
            // no value. Number, Amount, Type, IsActive and NumberId are added as they are.
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.Number,
                (object)data.StartDate ?? DBNull.Value,
                (object)data.EndDate ?? DBNull.Value,
                data.Amount,
                (object)data.Description_0 ?? DBNull.Value,
                (object)data.Description_1 ?? DBNull.Value,
                (object)data.Description_2 ?? DBNull.Value,
                (object)data.Description_3 ?? DBNull.Value,
                (object)data.Description_4 ?? DBNull.Value,
                (object)data.LegacyTaxCode ?? DBNull.Value,
                (object)data.LocationId ?? DBNull.Value,
                data.Type,
                (object)data.TaxExceptionId ?? DBNull.Value,
                data.IsActive,
                data.NumberId
            });
        }
    }
}
