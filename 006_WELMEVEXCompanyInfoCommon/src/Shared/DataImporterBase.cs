/*
 * Runs a data table import behind a fixed order of checks. Import requires ColumnsDefinitions to
 * be set and the importer to be active. It then throws with a comma-joined list if any expected
 * column is missing from the table. Only after that does it call the subclass's OnImport and
 * return its result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELMEVEX.CompanyInfo.Common.Shared.DataImporter;
using WELMEVEX.CompanyInfo.Common.Shared.Properties;
using Unity;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public abstract class DataImporterBase: IDataImporter
    {
        public IImporterColumns ColumnsDefinitions { get; set; }

        protected IUnityContainer Container { get; set; }

        public string Name { get; protected set; } 
        public bool IsActive { get; protected set; } 

        public DataImporterBase(IUnityContainer container)
        {
            Container = container;
            // Importers start inactive, so Import throws until a subclass sets IsActive to true
            // through the protected setter.
            IsActive = false;
        }

        protected abstract DataImportResult OnImport(DataTable data);

        public DataImportResult Import(DataTable data)
        {
            DataImportResult result = new DataImportResult();
            if (ColumnsDefinitions == null)
            {
                throw new Exception("ColumnsDefinitions must have a value");
            }
            if (!IsActive)
            {
                throw new Exception(Resources.A0411M018_CanNotImportDataType);
            }
            IEnumerable<string> missingColumns = GetMissingColumns(data);
            if (missingColumns.Any())
            {
                throw new Exception(string.Format(Resources.A0411C024_MissingColumns, BuildMissingColumnsMessage(missingColumns)));
            }

            result = OnImport(data);
          
            return result;
        }
        public IEnumerable<string> GetMissingColumns(DataTable data)
        {
            // The query is lazy, so the Any check and the message builder each evaluate it again
            // against the table's columns.
            return ColumnsDefinitions.Columns.Select(c => c.Name).Where(c => !data.Columns.Contains(c));
        }

        private string BuildMissingColumnsMessage(IEnumerable<string> missingColumns)
        {
            string missingColumnsText = string.Empty;
            foreach (var missingColumn in missingColumns)
            {
                missingColumnsText += missingColumn;
                // For example, missing City and Language give "City, Language", with no separator
                // after the last item.
                if (missingColumn != missingColumns.Last())
                {
                    missingColumnsText += ", ";
                }
            }
            return missingColumnsText;
        }
    }
}
