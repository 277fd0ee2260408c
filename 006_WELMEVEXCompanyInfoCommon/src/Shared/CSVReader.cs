/*
 * Loads delimited text into a DataTable of string cells. The file overload buffers the file text,
 * optionally only up to a count of non-blank lines, and hands it to the TextReader overload, which
 * runs TextFieldParser over it. A logical item may span RowCountByItem physical records, whose
 * fields are joined into one row. The first item supplies either the column names or, without a
 * header, the expected field count. A later item with a different field count ends reading, and
 * missing or short input raises InvalidDataException unless only the header was asked for.
 */
using WELMEVEX.CompanyInfo.Common.Shared.FileReader;
using WELMEVEX.CompanyInfo.Common.Shared.Properties;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public class CsvReader : FileReaderBase
    {
        #region Members

        private string _Delimiter;

        #endregion

        public CsvReader()
        {
            this.Delimiter = ";";
            this.StartingRow = 2;
            this.RowCountByItem = 1;
        }

        public string Delimiter
        {
            get { return _Delimiter; }
            // Null or whitespace becomes a tab. ResetCache runs only when the incoming value
            // differs from the stored one, compared before that substitution.
            set
            {
                if (value != _Delimiter)
                {
                    _Delimiter = string.IsNullOrWhiteSpace(value) ? "\t" : value;
                    ResetCache();
                }
            }
        }

        protected override DataTable Read(bool readHeaderOnly, int? stopAtLine = null)
        {
            StringBuilder sb = new StringBuilder();

            // FileShare.ReadWrite lets the file be read while another process still has it open
            // for writing; the text is decoded with Encoding.Default.
            using (StreamReader sr = new StreamReader(new FileStream(this.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.Default))
            {
                string line;
                int i = 1;
                while ((line = sr.ReadLine()) != null)
                {
                    sb.AppendLine(line);
                    // Only lines holding something besides delimiters advance i, so a line like
                    // ";;;" is buffered but not counted. With stopAtLine 3 and three non-blank
                    // lines, i reaches 4 after the third one, and the loop stops with that line
                    // already appended.
                    if (!string.IsNullOrWhiteSpace(line.Replace(this.Delimiter, "")))
                        i++;
                    if (stopAtLine != null && i > stopAtLine)
                        break;
                }
            }

            return Read(new StringReader(sb.ToString()), readHeaderOnly, stopAtLine);
        }

        public DataTable Read(TextReader textReader, bool headerOnly = false, int? stopAtLine = null)
        {
            DataTable data = new DataTable();
            TextFieldParser parser = new TextFieldParser(textReader);

            bool isEnoughLine = false;
            int index = 0;

            try
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(this.Delimiter);

                int startRow = 1;
                int columnCount = -1;

                #region Header

                // The header item's fields become the column names and fix the field count that
                // later items must match; startRow moves past the records it used.
                if (this.IsFirstRowContainColummNames)
                {
                    var columns = GetStringFieldsFromRow(parser, out isEnoughLine);
                    columns.ForEach(c => data.Columns.Add(c));
                    columnCount = columns.Count();
                    startRow = startRow + this.RowCountByItem;
                }

                #endregion

                #region Skip unneeded lines

                // Skipping runs only on a full read, so with stopAtLine set, lines before
                // StartingRow come back as data rows. With defaults and a header, startRow is 2
                // and nothing is skipped; without a header, one line is skipped.
                if (stopAtLine == null)
                {
                    for (int i = startRow; i <= this.StartingRow - 1; i++)
                    {
                        var line = parser.ReadLine();
                    }
                    // Running out of data here marks the input as too short.
                    isEnoughLine = parser.EndOfData;
                }

                #endregion

                // Without a header, the first data item sets columnCount instead of being compared
                // against it.
                bool isFirst = !IsFirstRowContainColummNames;
                while (!parser.EndOfData && !isEnoughLine)
                {
                    var values = GetStringFieldsFromRow(parser, out isEnoughLine);
                    index++;

                    if (isFirst)
                    {
                        columnCount = values.Count();
                        isFirst = false;
                    }
                    else
                        isEnoughLine = columnCount != values.Count();

                    // A row whose field count differs from columnCount is dropped and stops the
                    // loop.
                    if (!isEnoughLine)
                    {
                        var row = new DataRow();
                        foreach (var v in values)
                            row.Values.Add(v);

                        data.AddRow(row);
                    }

                    // headerOnly stops after the first data item and also suppresses the exception
                    // below.
                    if (headerOnly)
                        break;
                }
            }
            finally
            {
                parser.Close();
            }

            // On a partial read, fewer items than StartingRow also counts as too little data; for
            // example, StartingRow 2 with one item read.
            isEnoughLine = isEnoughLine || (stopAtLine != null && index < this.StartingRow);

            if (isEnoughLine && !headerOnly)
                throw new InvalidDataException(Resources.A0411M001_FileInvalid);

            return data;
        }

        #region util

        /// <summary>
        /// Reads up to RowCountByItem records and concatenates their fields. ++i is evaluated only
        /// while data remains, so i ends at the number of records read, or one more when the limit
        /// was hit. isEmpty is true when fewer than RowCountByItem records were available; with 2
        /// per item and one record left, i is 1.
        /// </summary>
        private IEnumerable<string> GetStringFieldsFromRow(TextFieldParser parser, out bool isEmpty)
        {
            List<string> result = new List<string>();

            int i = 0;
            while (!parser.EndOfData && (++i) <= this.RowCountByItem)
            {
                result.AddRange(parser.ReadFields());
            }

            isEmpty = i < this.RowCountByItem;

            return result;
        }

        #endregion

    }
}
