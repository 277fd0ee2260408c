/*
 * Presents ARSetup objects as data reader rows. AddPoco turns each object into a 19-value array
 * and appends it to the inherited rows collection, while FieldCount and GetName describe those
 * columns by position.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;

    public class ARSetupDataReader : BaseDataReader, WELMEVEX.Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public ARSetupDataReader()
        {
        }

        public int FieldCount
        {
            get
            {
                // Must match the number of names in GetName and the length of the array built in
                // AddPoco.
                return 19;
            }
        }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "IsActive";
                case 3: return "InterestRate";
                case 4: return "DefaultARAccountingSetupId";
                case 5: return "DefaultSalesRepId";
                case 6: return "DefaultTerritoryId";
                case 7: return "IsSalesRepActive";
                case 8: return "IsTerritoryActive";
                case 9: return "UseDefaultSalesRep";
                case 10: return "UseDefaultTerritory";
                case 11: return "IsTransferToGLActive";
                case 12: return "NumberNextDailyReport";
                case 13: return "IsInterestChargeActive";
                case 14: return "AccountingTransfertType";
                case 15: return "DefaultDailyReportType";
                case 16: return "UsePaymentSchedules";
                case 17: return "ReceiptPrintBehavior";
                case 18: return "DefaultReceiptFormatId";
            }
            // Ordinals outside 0 to 18 yield an empty name instead of an exception.
            return string.Empty;
        }

        public void AddPoco(WELMEVEX.Core.Poco.IPoco poco)
        {
            // A poco of another type throws InvalidCastException here; a null poco passes the cast
            // and then fails on the first property read.
            ARSetup i = (ARSetup)poco;
            // Values follow GetName order, so DefaultARAccountingSetupId lands at index 4. It and
            // DefaultReceiptFormatId become DBNull.Value when null, so readers see a database null
            // rather than a C# null.
            rows.Add(new object[] { i.Id, i.TimeStamp, i.IsActive, i.InterestRate, (object)i.DefaultARAccountingSetupId ?? DBNull.Value, i.DefaultSalesRepId, i.DefaultTerritoryId, i.IsSalesRepActive, i.IsTerritoryActive, i.UseDefaultSalesRep, i.UseDefaultTerritory, i.IsTransferToGLActive, i.NumberNextDailyReport, i.IsInterestChargeActive, i.AccountingTransfertType, i.DefaultDailyReportType, i.UsePaymentSchedules, i.ReceiptPrintBehavior, (object)i.DefaultReceiptFormatId ?? DBNull.Value });
        }
    }
}
