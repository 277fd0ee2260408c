/*
 * Typed importer that keeps accepted and rejected items for one POCO type and matches validation
 * errors to POCOs, returning a sequence of Guids.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
  public interface IDataImporter<TPoco> : IDataImporter
    where TPoco : IPoco
  {
    List<DataImportItem<TPoco>> Items { get; set; }

    List<DataImportItem<TPoco>> RejectedItems { get; set; }

    IEnumerable<Guid> ManageValidationErrors(IEnumerable<TPoco> pocos, IEnumerable<ValidationData> validationErrors);
  }
}
