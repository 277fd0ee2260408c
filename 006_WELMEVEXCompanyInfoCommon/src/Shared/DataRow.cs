/*
 * One row of string cells that keeps a reference to its owning DataTable. Through that reference,
 * the name indexer maps a column name to a position. IsReference on the data contract lets the row
 * and the table refer to each other when serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    [KnownType(typeof(DataTable))]
    [DataContract(IsReference = true)]
    public class DataRow
    {
        #region Members

        private DataTable _Table;
        private List<string> _Values;

        #endregion

        #region Constructors

        public DataRow()
        {
            this.Values = new List<string>();
        }

        #endregion

        #region Properties

        [DataMember]
        public DataTable Table
        {
            get { return _Table; }
            set { _Table = value; }
        }

        [DataMember]
        public List<string> Values
        {
            get { return _Values; }
            set { _Values = value; }
        }

        public string this[int index]
        {
            get { return this.Values[index]; }
            set { this.Values[index] = value; }
        }

        public string this[string columnName]
        {
            // Needs Table to be set, which DataTable.AddRow does. An unknown name reads as null,
            // and so does a blank or whitespace cell.
            get
            {
                string value = null;
                if (this.Table.IndexByColumnName.ContainsKey(columnName))
                {
                    var intermediateValue = this.Values[this.Table.IndexByColumnName[columnName]];
                    value = string.IsNullOrWhiteSpace(intermediateValue) ? null : intermediateValue;
                }
                return value;
            }
            // Unlike the getter, the setter does not check the name first, so an unknown name
            // fails in the dictionary lookup.
            set { this.Values[this.Table.IndexByColumnName[columnName]] = value; }
        }

        #endregion
    }
}
