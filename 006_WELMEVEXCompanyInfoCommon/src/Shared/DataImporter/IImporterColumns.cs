/*
 * Exposes the column definitions an importer works with, as a list.
 */
using System.Collections.Generic;
namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{
	public interface IImporterColumns
	{
		List<DataColumnDefinition> Columns { get; }
	}
}
