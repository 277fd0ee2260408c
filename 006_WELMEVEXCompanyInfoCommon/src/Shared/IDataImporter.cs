/*
 * Contract for an importer: it takes a DataTable and returns a DataImportResult, exposing its
 * column definitions, format, access flags and parameters. It can build a default ImportFormat
 * from a table, and it parses dates and numbers through a replaceable value parser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WELMEVEX.Core.Poco;
using WELMEVEX.CompanyInfo.Common.Shared.DataImporter;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
  public interface IDataImporter
  {
    string Id { get; }

    DataImportResult Import(DataTable data);

    #region Properties

    IImporterColumns ColumnsDefinitions { get; }
    String Name { get; }
    ImportFormat Format { get; set; }
    bool IsEnabled { get; }
    bool HasWriteAccess { get; }
    bool UpdateExistingItems { get; set; }
    void Save();

    #endregion

    Dictionary<string, object> Parameters { get; }

		bool HandleTransactionScope { get; set; }

    // Creates a new default format based on the data table object supplied
    ImportFormat CreateDefaultFormat(DataTable table);

	DataImportResult ImportResult { get; set; }

	IDataImporterValueParser ValueParser { get; set; }
  }
}
