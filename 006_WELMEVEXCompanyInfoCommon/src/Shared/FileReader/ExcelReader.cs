/*
 * Reads an Excel workbook through COM automation into the reader's own DataTable, either the
 * header rows only or data rows from StartingRow up to a computed last row. Read opens the
 * workbook, records its sheet names, picks a worksheet and walks its used range cell by cell.
 * GetCellValue turns each cell into a string, and GetLastRow sets where the row loop stops. Each
 * COM access goes through an ExcelHelper retry wrapper. The finally block closes and releases the
 * COM objects even when reading throws.
 */
using System;

using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace WELMEVEX.CompanyInfo.Common.Shared.FileReader
{
    public class ExcelReader : FileReaderBase
    {
        public ExcelReader() : base()
        {
        }
        /// <summary>
        /// When readHeaderOnly is set, GetLastRow stops the loop at RowCountByItem, so only the
        /// header block is read.
        /// </summary>
        protected override DataTable Read(bool readHeaderOnly, int? stopAtLine = null)
        {
            var excelApp = new Microsoft.Office.Interop.Excel.Application();

            ExcelHelper.ExecuteActionWithRetry(() =>
            {
                // Alerts are turned off so that opening and closing the workbook does not wait on
                // a dialog. They are turned back on in the finally block.
                excelApp.DisplayAlerts = false;
            });

            Workbook wb = null;
            Worksheet ws = null;
            var dt = new DataTable();

            try
            {
                wb = ExcelHelper.ExecuteFunctionWithRetry(() => excelApp.Workbooks.Open(FilePath));

                SheetNames = ExcelHelper.ExecuteFunctionWithRetry(() => ExcelHelper.GetSheetNames(wb));

                ws = ExcelHelper.ExecuteFunctionWithRetry(() => GetWorkSheet(wb));

                var range = ExcelHelper.ExecuteFunctionWithRetry(() => ws.UsedRange);
                var colCount = ExcelHelper.ExecuteFunctionWithRetry(() => range.Columns.Count);
                // Row and column numbers below are relative to the used range, because Cells is
                // indexed from the range's top-left cell. This is the same frame that
                // range.Rows.Count uses in GetLastRow.
                var from = GetLastRow(readHeaderOnly, stopAtLine, range);

                // Only row 1 of the used range supplies the column names, one per used column.
                if (IsFirstRowContainColummNames)
                {
                    for (var i = 1; i <= 1; i++)
                    {
                        for (var j = 1; j <= colCount; j++)
                        {
                            var cellValue = GetCellValue(range, i, j);
                            dt.Columns.Add(cellValue);
                        }
                    }
                }

                // One logical item can span RowCountByItem sheet rows, and their values are
                // appended to the same row object. For example, with 3 columns and RowCountByItem
                // 2, sheet rows 1 and 2 fill one row with 6 values, and sheet row 3 starts a new
                // row.
                var maxFields = colCount * RowCountByItem;
                var row = new DataRow();

                if (StartingRow <= from)
                {
                    // StartingRow applies only without stopAtLine and when it is above 0;
                    // otherwise reading begins at row 1. For example, StartingRow 3 with no
                    // stopAtLine reads rows 3 through the last used row.
                    var currRowCounter = !stopAtLine.HasValue && StartingRow > 0 ? StartingRow : 1;

                    for (var rowCounter = currRowCounter; rowCounter <= from; rowCounter++)
                    {
                        row = row.Values.Count == maxFields ? new DataRow() : row;

                        for (var colCounter = 1; colCounter <= colCount; colCounter++)
                        {
                            string cellValue = GetCellValue(range, rowCounter, colCounter);
                            row.Values.Add(cellValue);
                        }

                        //confirm if data row alread exist in data table
                        if (!dt.Rows.Contains(row))
                        {
                            dt.AddRow(row);
                        }
                    }
                }
            }

            finally
            {
                ExcelHelper.ExecuteActionWithRetry(() =>
                {
                    // Workbooks are closed before their COM references are released and before
                    // Excel quits, so the process is not left holding open files.
                    excelApp.Workbooks.Close();
                });

                if (ws != null) Marshal.ReleaseComObject(ws);
                if (wb != null) Marshal.ReleaseComObject(wb);

                ExcelHelper.ExecuteActionWithRetry(() =>
                {
                    excelApp.DisplayAlerts = true;
                });

                ExcelHelper.ExecuteActionWithRetry(() =>
                {
                    excelApp.Quit();
                });

                Marshal.ReleaseComObject(excelApp);
            }

            return dt;
        }

        private string GetCellValue(Range range, int rowCounter, int colCounter)
        {
            string strResult;
            

            // Value is read first because it returns dates as DateTime, while Value2 returns them
            // as numbers.
            var tmpValue = ExcelHelper.ExecuteFunctionWithRetry(() => (range.Cells[rowCounter, colCounter]).Value);
            if (tmpValue is DateTime)
            {
                var localDateTime = Convert.ToDateTime(tmpValue);

                if (DateFormat.HasValue())
                {
                    strResult = localDateTime.ToString(DateFormat);
                }
                else
                {
                    strResult = localDateTime.ToString(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern);
                }
            }
            else
            {
                // Convert.ToString turns an empty cell's null value into an empty string.
                strResult = Convert.ToString(
                    ExcelHelper.ExecuteFunctionWithRetry(() => (range.Cells[rowCounter, colCounter]).Value2));
            }


            return strResult;
        }

        /// <summary>
        /// Gets the last row to read to.
        /// </summary>
        /// <param name="readHeaderOnly"></param>
        /// <param name="stopAtLine"></param>
        /// <param name="range">The used range of the work sheet.</param>
        /// <returns>System.Int32.</returns>
        private int GetLastRow(bool readHeaderOnly, int? stopAtLine, Microsoft.Office.Interop.Excel.Range range)
        {
            int finalRow;

            if (readHeaderOnly)
            {
                finalRow = 1 * RowCountByItem;
            }

            else
            {
                var usedRowCount = ExcelHelper.ExecuteFunctionWithRetry(() => range.Rows.Count);

                if (stopAtLine.HasValue)
                {
                    // For example, StartingRow 5 and stopAtLine 10 give row 14, which is lowered
                    // to the used row count if the sheet has fewer rows.
                    var currFinalRow = StartingRow + stopAtLine.Value - 1;

                    if (currFinalRow > usedRowCount)
                        finalRow = usedRowCount;

                    else
                        finalRow = currFinalRow;
                }

                else
                {
                    finalRow = usedRowCount;
                }
            }

            return finalRow;
        }

        private Worksheet GetWorkSheet(Workbook wb)
        {
            Worksheet worksheet = null;
            if (CurrentSheet.HasValue())
            {
                worksheet = ExcelHelper.GetSheet(wb.Worksheets, CurrentSheet);
            }

            if (worksheet == null)
            {
                // If CurrentSheet is empty or names no sheet, the first worksheet is used. First
                // throws if the workbook has no worksheets.
                worksheet = ExcelHelper.GetSheets(wb.Worksheets).First();
            }

            return worksheet;
        }
    }
}
