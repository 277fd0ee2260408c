/*
 * Produces 12-column rows from FinancialReportDefinition records for the inherited row store and
 * names each column by ordinal. GetName, FieldCount and the AddPoco array share one order, so
 * ordinal 10 is both "AccountColumnSetId" and data.AccountColumnSetId.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
namespace WELMEVEX.Galvitix.PocoContext.DataReader {
    public class FinancialReportDefinitionDataReader : BaseDataReader, IBAFDataReader {
        public FinancialReportDefinitionDataReader () {
        }
        public int FieldCount { get { return 12; } }
        public string GetName (int i) {
            switch (i) {
                case 0:
                return "Id";
                case 1:
                return "TimeStamp";
                case 2:
                return "ReportType";
                case 3:
                return "IsComparative";
                case 4:
                return "Number";
                case 5:
                return "Description_0";
                case 6:
                return "Description_1";
                case 7:
                return "Description_2";
                case 8:
                return "Description_3";
                case 9:
                return "Description_4";
                case 10:
                return "AccountColumnSetId";
                case 11:
                return "AccountMappingId";
                default :
                // Ordinals outside 0 to 11 get an empty name.
                return String.Empty;
            }
        }
        public void AddPoco (IPoco poco) {
            // A null or wrongly typed argument fails before rows.Add runs, so no partial row is
            // stored.
            FinancialReportDefinition data = (FinancialReportDefinition)poco;
            // The five Description slots and both account Ids are boxed and become DBNull.Value
            // when null. ReportType, IsComparative and Number are added as they are.
            rows.Add (new object[] {
                data.Id,
                data.TimeStamp,
                data.ReportType,
                data.IsComparative,
                data.Number,
                (object)data.Description_0 ?? DBNull.Value,
                (object)data.Description_1 ?? DBNull.Value,
                (object)data.Description_2 ?? DBNull.Value,
                (object)data.Description_3 ?? DBNull.Value,
                (object)data.Description_4 ?? DBNull.Value,
                (object)data.AccountColumnSetId ?? DBNull.Value,
                (object)data.AccountMappingId ?? DBNull.Value
            });
        }
    }
}
