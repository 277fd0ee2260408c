/*
 * Holds a named table of string rows, the column names, and two lookups keyed by column name. One
 * lookup gives the cell position used by DataRow's name indexer, and the other gives a display
 * title. Only Name, Rows and Columns are data members; the two lookups are ignored by
 * serialization, and nothing in this class fills them.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Linq;
using System.Collections.Generic;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    [KnownType(typeof(DataRow))]
    [DataContract(IsReference = true)]
    public class DataTable
    {
        #region Members

        private string _Name;
        private List<DataRow> _Rows;
        private List<string> _Columns;
        private IDictionary<string, int> _IndexByColumnName;
        private IDictionary<string, string> _TitleByColumnName;
        #endregion

        #region Constructors

        public DataTable()
        {
            this.Rows = new List<DataRow>();
            this.Columns = new List<string>();
            this.IndexByColumnName = new Dictionary<string, int>();
            this.TitleByColumnName = new Dictionary<string, string>();
        }

        #endregion

        #region Properties

        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [DataMember]
        public List<DataRow> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }

        [DataMember]
        public List<string> Columns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }

        [IgnoreDataMember]
        public IDictionary<string, int> IndexByColumnName
        {
            get { return _IndexByColumnName; }
            set { _IndexByColumnName = value; }
        }

        [IgnoreDataMember]
        public IDictionary<string, string> TitleByColumnName
        {
            get { return _TitleByColumnName; }
            set { _TitleByColumnName = value; }
        }

        #endregion

        #region Methods

        public void AddRow(DataRow row)
        {
            // Setting the back-reference is what lets the row resolve values by column name. The
            // row's value count is not checked against Columns.
            row.Table = this;
            this.Rows.Add(row);
        }

        /// <summary>
        /// Builds one column description per cell of the first row, titled with spreadsheet-style
        /// letters and flagged as not taken from the file. An empty table, or a first row with no
        /// values, yields an empty list, and other rows are not inspected. A first row of 3 values
        /// gives positions 1, 2 and 3, titled A, B and C.
        /// </summary>
        public IEnumerable<FileColumnInfo> GetColumnInfo()
        {
            var infos = new List<FileColumnInfo>();
            if (this.Rows.Any())
            {
                if (this.Rows.First().Values.Any())
                    infos = new List<FileColumnInfo>(new FileColumnInfo[this.Rows.First().Values.Count]);
            }
            for (int index = 0; index <= infos.Count - 1; index++)
            {
                infos[index] = new FileColumnInfo(
                    index + 1,
                    ColumnNameGenerator.GetColumnNameByIndex(index + 1), false);
            }
            return infos;
        }

        #endregion
    }
}
