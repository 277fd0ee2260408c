/*
 * Contract for reading a tabular file into DataTables, as the whole data, a sample or the header,
 * shaped by the row, sheet, header and date options set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
	public interface IFileReader : IDisposable
	{
		DataTable Read();
		DataTable ReadSample();
		DataTable ReadHeader();

		bool IsFirstRowContainColummNames { get; set; }
		int StartingRow { get; set; }
		int RowCountByItem { get; set; }
		string FilePath { get; set; }
		string CurrentSheet { get; set; }
		int SampleRowCount { get; set; }
		IEnumerable<FileColumnInfo> GetColumnInfo();
		IEnumerable<string> SheetNames { get; }

		string DateFormat { get; set; }
	}
}
