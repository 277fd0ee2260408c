using System;
using System.Data;

using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    
    /// <summary>
    /// Given a ReportTemplate Poco implements the IDataReader interface to be used to in a mass table upload 
    /// </summary>
    public partial class ReportTemplateDataReader : BaseDataReader, IBAFDataReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportTemplateDataReader()
        {
        }

        /// <summary>
        /// The number of fields in the rows in the dataset
        /// </summary>
        public override int FieldCount
        {
            // Twelve columns; keep in step with GetName and the AddPoco array.
            get { return 12; }
        }
    
        /// <summary>
        /// Given an i, in this case integer 0 it returns the column name for that i 
        /// </summary>
        // <param name="i">Some Index</param>
        public override string GetName(int i)
        {
            // Index i here must name the value at index i of the row array built in AddPoco.
            switch (i)
            {
                case 0: return TABID;
                case 1: return TABTimeStamp;
                case 2: return ReportTemplateFldDateCreated;
                case 3: return ReportTemplateFldDateUpdated;
                case 4: return ReportTemplateFldName;
                case 5: return ReportTemplateFldModuleName;
                case 6: return ReportTemplateFldReportKey;
                case 7: return ReportTemplateFldDescription;
                case 8: return ReportTemplateFldParentId;
                case 9: return ReportTemplateFldIsEditable;
                case 10: return ReportTemplateFldFileArchiveId;
                case 11: return ReportTemplateFldOriginalId;
                // Indexes past 11 return an empty name.
                default:  return string.Empty;
            }
        }
        
        /// <summary>
        /// Add the contents of the poco to the data
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            // Throws InvalidCastException for a poco of any other type.
            var realPoco = (ReportTemplate)poco;
            // Only ParentId, FileArchiveId and OriginalId become DBNull when null; Name,
            // ModuleName, ReportKey and Description are passed unchanged.
            rows.Add(new object[] { 
                realPoco.Id, 
                realPoco.TimeStamp, 
                realPoco.DateCreated,
                realPoco.DateUpdated,
                realPoco.Name,
                realPoco.ModuleName,
                realPoco.ReportKey,
                realPoco.Description,
                realPoco.ParentId == null ? DBNull.Value : (object)realPoco.ParentId, 
                realPoco.IsEditable,
                realPoco.FileArchiveId ?? (object)DBNull.Value,
                realPoco.OriginalId ?? (object)DBNull.Value 
            });
        }
    }
}
