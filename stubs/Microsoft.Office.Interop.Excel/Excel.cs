// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): Excel is a host program
// driven over COM, not available here. This plain stand-in reads .xlsx workbooks with the Open XML SDK,
// read-only, and offers only what 006 calls: open a workbook, list its worksheets, and read cell values
// of a sheet's used range (Value gives DateTime for date-formatted cells, Value2 the stored value).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public bool DisplayAlerts { get; set; } = true;

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        public Workbook Open(string Filename)
        {
            var workbook = new Workbook(Path.GetFullPath(Filename));
            open.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            open.Clear();
        }
    }

    /// <summary>A workbook read whole when opened; the file is not held open afterwards.</summary>
    public class Workbook
    {
        internal Workbook(string path)
        {
            Worksheets = new Worksheets();
            using (var document = SpreadsheetDocument.Open(path, false))
            {
                var part = document.WorkbookPart;
                var shared = part.SharedStringTablePart?.SharedStringTable.Elements<SharedStringItem>().Select(TextOf).ToArray() ?? new string[0];
                var dateStyles = DateStyles(part.WorkbookStylesPart?.Stylesheet);
                foreach (var sheet in part.Workbook.Sheets.Elements<Sheet>())
                {
                    // Chart sheets are not worksheets.
                    if (part.GetPartById(sheet.Id) is WorksheetPart sheetPart)
                    {
                        Worksheets.Add(new Worksheet(sheet.Name, ReadCells(sheetPart, shared, dateStyles)));
                    }
                }
            }
        }

        public Worksheets Worksheets { get; private set; }

        private static string TextOf(OpenXmlElement item)
        {
            return item.GetFirstChild<Text>()?.Text ?? string.Concat(item.Elements<Run>().Select(r => r.Text?.Text));
        }

        private static Dictionary<(int, int), Worksheet.StoredCell> ReadCells(WorksheetPart part, string[] shared, HashSet<uint> dateStyles)
        {
            var cells = new Dictionary<(int, int), Worksheet.StoredCell>();
            var row = 0;
            foreach (var r in part.Worksheet.Descendants<Row>())
            {
                row = r.RowIndex != null ? (int)r.RowIndex.Value : row + 1;
                var column = 0;
                foreach (var c in r.Elements<Cell>())
                {
                    column = c.CellReference != null ? ColumnOf(c.CellReference.Value) : column + 1;
                    var text = c.CellValue?.Text;
                    var type = c.DataType?.Value;
                    object value;
                    if (type == CellValues.InlineString)
                        value = c.InlineString == null ? null : TextOf(c.InlineString);
                    else if (text == null)
                        value = null;
                    else if (type == CellValues.SharedString)
                        value = shared[int.Parse(text, CultureInfo.InvariantCulture)];
                    else if (type == CellValues.Boolean)
                        value = text == "1" || text == "true";
                    else if (type == CellValues.String || type == CellValues.Error)
                        value = text;
                    else if (type == CellValues.Date)
                        value = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).ToOADate();
                    else
                        value = double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
                    if (value != null)
                    {
                        var isDate = type == CellValues.Date
                            || (value is double && c.StyleIndex != null && dateStyles.Contains(c.StyleIndex.Value));
                        cells[(row, column)] = new Worksheet.StoredCell(value, isDate);
                    }
                }
            }
            return cells;
        }

        private static int ColumnOf(string reference)
        {
            var column = 0;
            foreach (var ch in reference.TakeWhile(char.IsLetter))
            {
                column = column * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            }
            return column;
        }

        /// <summary>Indexes of the cell styles whose number format shows a date or time.</summary>
        private static HashSet<uint> DateStyles(Stylesheet styles)
        {
            var dateFormats = new HashSet<uint>();
            for (uint id = 14; id <= 22; id++) dateFormats.Add(id);
            for (uint id = 45; id <= 47; id++) dateFormats.Add(id);
            foreach (var format in styles?.NumberingFormats?.Elements<NumberingFormat>() ?? Enumerable.Empty<NumberingFormat>())
            {
                // Quoted text, escaped or padding characters and [colour]/[locale] parts say nothing
                // about dates; [h], [m] and [s] (elapsed time) do.
                var code = Regex.Replace(format.FormatCode?.Value ?? "", "\"[^\"]*\"|\\\\.|_.|\\*.|\\[(?![hms]+\\])[^\\]]*\\]", "");
                if (code.IndexOfAny("ymdhsYMDHS".ToCharArray()) >= 0) dateFormats.Add(format.NumberFormatId.Value);
            }
            var result = new HashSet<uint>();
            uint index = 0;
            foreach (var cellFormat in styles?.CellFormats?.Elements<CellFormat>() ?? Enumerable.Empty<CellFormat>())
            {
                if (cellFormat.NumberFormatId != null && dateFormats.Contains(cellFormat.NumberFormatId.Value)) result.Add(index);
                index++;
            }
            return result;
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal void Add(Worksheet sheet)
        {
            sheets.Add(sheet);
        }

        public int Count => sheets.Count;

        public IEnumerator GetEnumerator()
        {
            return sheets.GetEnumerator();
        }
    }

    public class Worksheets : Sheets
    {
    }

    public class Worksheet
    {
        internal struct StoredCell
        {
            public StoredCell(object value, bool isDate)
            {
                Value = value;
                IsDate = isDate;
            }

            public object Value;
            public bool IsDate;
        }

        private readonly Dictionary<(int, int), StoredCell> cells;

        internal Worksheet(string name, Dictionary<(int, int), StoredCell> cells)
        {
            Name = name;
            this.cells = cells;
        }

        public string Name { get; set; }

        /// <summary>
        /// From the first to the last row and column holding a value; A1 alone on an empty sheet.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                if (cells.Count == 0)
                {
                    return new Range(this, 1, 1, 1, 1);
                }
                int top = cells.Keys.Min(k => k.Item1), left = cells.Keys.Min(k => k.Item2);
                return new Range(this, top, left, cells.Keys.Max(k => k.Item1) - top + 1, cells.Keys.Max(k => k.Item2) - left + 1);
            }
        }

        internal StoredCell? Cell(int row, int column)
        {
            return cells.TryGetValue((row, column), out var cell) ? cell : (StoredCell?)null;
        }
    }

    /// <summary>A rectangle of cells of a worksheet.</summary>
    public class Range
    {
        private enum Counting { Cells, Rows, Columns }

        private readonly Worksheet sheet;
        private readonly int top, left, rows, columns;
        private readonly Counting counting;

        internal Range(Worksheet sheet, int top, int left, int rows, int columns)
            : this(sheet, top, left, rows, columns, Counting.Cells)
        {
        }

        private Range(Worksheet sheet, int top, int left, int rows, int columns, Counting counting)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.rows = rows;
            this.columns = columns;
            this.counting = counting;
        }

        public Range Cells => new Range(sheet, top, left, rows, columns);

        public Range Rows => new Range(sheet, top, left, rows, columns, Counting.Rows);

        public Range Columns => new Range(sheet, top, left, rows, columns, Counting.Columns);

        /// <summary>Cells counts cells, Rows counts rows and Columns counts columns.</summary>
        public int Count => counting == Counting.Rows ? rows : counting == Counting.Columns ? columns : rows * columns;

        /// <summary>The cell at a 1-based row and column counted from this range's top left cell.</summary>
        public Range this[int row, int column] => new Range(sheet, top + row - 1, left + column - 1, 1, 1);

        /// <summary>The top left cell's value, with a DateTime for a date-formatted cell; null when empty.</summary>
        public object Value
        {
            get
            {
                var cell = sheet.Cell(top, left);
                return cell == null ? null : cell.Value.IsDate ? DateTime.FromOADate((double)cell.Value.Value) : cell.Value.Value;
            }
        }

        /// <summary>The top left cell's stored value (a number for a date); null when empty.</summary>
        public object Value2 => sheet.Cell(top, left)?.Value;
    }
}
