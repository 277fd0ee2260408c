/*
 * Holds one row of a report whose columns vary: each cell is a DynamicColumnReportData in
 * ColumnsData, tagged with a Sequence number. The fixed properties Column1Value to Column24Value
 * give report bindings stable names. Each one looks up its cell by sequence through
 * GetColumnValue. Column25Value marks the end of the supported range.
 */
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Inv.Common.Shared.Properties;

namespace WELMEVEX.Inv.Common.Shared.Reports.DynamicColumn
{
    public class DynamicColumnReportLine
    {
        private object _originalLineEntity;

        /// <summary>
        /// List of report data for each column
        /// </summary>
        private List<DynamicColumnReportData> _columnsData;

        public DynamicColumnReportLine()
        {
            // Starting with an empty list lets a new line return null for every column. If
            // ColumnsData is later set to null, the column getters throw.
            ColumnsData = new List<DynamicColumnReportData>();
        }

        /// <summary>
        /// Used by the columns
        /// </summary>
        public object Column1Value => GetColumnValue(1);

        public object Column2Value => GetColumnValue(2);

        public object Column3Value => GetColumnValue(3);

        public object Column4Value => GetColumnValue(4);

        public object Column5Value => GetColumnValue(5);

        public object Column6Value => GetColumnValue(6);

        public object Column7Value => GetColumnValue(7);

        public object Column8Value => GetColumnValue(8);

        public object Column9Value => GetColumnValue(9);

        public object Column10Value => GetColumnValue(10);

        public object Column11Value => GetColumnValue(11);

        public object Column12Value => GetColumnValue(12);

        public object Column13Value => GetColumnValue(13);

        public object Column14Value => GetColumnValue(14);

        public object Column15Value => GetColumnValue(15);

        public object Column16Value => GetColumnValue(16);

        public object Column17Value => GetColumnValue(17);

        public object Column18Value => GetColumnValue(18);

        public object Column19Value => GetColumnValue(19);

        public object Column20Value => GetColumnValue(20);

        public object Column21Value => GetColumnValue(21);

        public object Column22Value => GetColumnValue(22);

        public object Column23Value => GetColumnValue(23);

        public object Column24Value => GetColumnValue(24);

        /// <summary>
        /// Reading this property always throws an Exception with a resource message, so anything
        /// that reads a 25th column fails.
        /// </summary>
        public string Column25Value => throw new System.Exception(Resources.A0236M018_NbColumnInReport);

        /// <summary>
        /// Stored and returned unchanged; nothing in this class reads it.
        /// </summary>
        public object OriginalLineEntity
        {
            get => _originalLineEntity;
            set => _originalLineEntity = value;
        }

        public List<DynamicColumnReportData> ColumnsData
        {
            get => _columnsData;
            set => _columnsData = value;
        }

        private object GetColumnValue(int numColumn)
        {
            // The first entry with a matching Sequence wins, and later duplicates are ignored. For
            // example, with entries at sequences 3 and 5, Column4Value is null and Column5Value is
            // the Value of the sequence-5 entry.
            var columnData = ColumnsData.FirstOrDefault(d => d.Sequence == numColumn);
            return columnData?.Value;
        }
    }
}
