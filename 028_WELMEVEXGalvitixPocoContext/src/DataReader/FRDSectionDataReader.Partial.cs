/*
 * Exposes FRDSection objects as rows of a fixed twenty-column record. AddPoco flattens each object
 * into an object array appended to the inherited rows list, while FieldCount and GetName describe
 * the columns by ordinal. The five Title values sit in slots 7 to 11 and the five Total values in
 * slots 12 to 16. Adding a column means changing FieldCount, a GetName case and the array position
 * together.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class FRDSectionDataReader : BaseDataReader, Core.Poco.IBAFDataReader, System.Data.IDataReader, System.Data.IDataRecord, System.IDisposable
    {
        public FRDSectionDataReader() { }
            
        public int FieldCount => 20;

        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "Sequence";
                case 3:
                    return "IsCredit";
                case 4:
                    return "DetailColumn";
                case 5:
                    return "TotalColumn";
                case 6:
                    return "DetailVisibility";
                case 7:
                    return "Title_0";
                case 8:
                    return "Title_1";
                case 9:
                    return "Title_2";
                case 10:
                    return "Title_3";
                case 11:
                    return "Title_4";
                case 12:
                    return "Total_0";
                case 13:
                    return "Total_1";
                case 14:
                    return "Total_2";
                case 15:
                    return "Total_3";
                case 16:
                    return "Total_4";
                case 17:
                    return "FinancialReportDefinitionId";
                case 18:
                    return "ParentFRDSectionId";
                case 19:
                    return "HasPageBreak";
                default:
                    // Ordinals outside 0 to 19 return an empty string, not an exception.
                    return string.Empty;
            }
        }

        public void AddPoco(Core.Poco.IPoco poco)
        {
            // A poco of any other type throws InvalidCastException here, before any row is added.
            FRDSection entity = (FRDSection)poco;            
            // Nullable members are swapped for DBNull.Value because IDataReader consumers read a
            // missing value as DBNull, not null. For example, a section with no ParentFRDSectionId
            // puts DBNull.Value at ordinal 18. Members without the ?? mapping, such as Sequence
            // and HasPageBreak, go in unchanged.
            rows.Add(new object[] { 
                entity.Id ,
                entity.TimeStamp ,
                entity.Sequence ,
                entity.IsCredit ,
                entity.DetailColumn ,
                entity.TotalColumn ,
                entity.DetailVisibility ,
                entity.Title_0 ?? (object)System.DBNull.Value,
                entity.Title_1 ?? (object)System.DBNull.Value,
                entity.Title_2 ?? (object)System.DBNull.Value,
                entity.Title_3 ?? (object)System.DBNull.Value,
                entity.Title_4 ?? (object)System.DBNull.Value,
                entity.Total_0 ?? (object)System.DBNull.Value,
                entity.Total_1 ?? (object)System.DBNull.Value,
                entity.Total_2 ?? (object)System.DBNull.Value,
                entity.Total_3 ?? (object)System.DBNull.Value,
                entity.Total_4 ?? (object)System.DBNull.Value,
                entity.FinancialReportDefinitionId ?? (object)System.DBNull.Value,
                entity.ParentFRDSectionId ?? (object)System.DBNull.Value,
                entity.HasPageBreak  });
        }
    }
}
