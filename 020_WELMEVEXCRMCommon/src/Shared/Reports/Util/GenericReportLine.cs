/*
 * Represents one report row as a list of column data items and exposes them through twenty fixed
 * properties, Column1Value to Column20Value, each found by matching an item's Sequence. A report
 * layout can bind to these names by position. A column with no matching item yields null, and
 * items with a Sequence outside 1 to 20 are never exposed.
 */
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
    public class GenericReportLine<TColumnData>
        where TColumnData : ReportColumnData
    {
        public GenericReportLine()
        {
            ColumnsData = new List<TColumnData>();
        }

        public object Column1Value => GetValue(1);
        public object Column2Value => GetValue(2);
        public object Column3Value => GetValue(3);
        public object Column4Value => GetValue(4);
        public object Column5Value => GetValue(5);
        public object Column6Value => GetValue(6);
        public object Column7Value => GetValue(7);
        public object Column8Value => GetValue(8);
        public object Column9Value => GetValue(9);
        public object Column10Value => GetValue(10);
        public object Column11Value => GetValue(11);
        public object Column12Value => GetValue(12);
        public object Column13Value => GetValue(13);
        public object Column14Value => GetValue(14);
        public object Column15Value => GetValue(15);
        public object Column16Value => GetValue(16);
        public object Column17Value => GetValue(17);
        public object Column18Value => GetValue(18);
        public object Column19Value => GetValue(19);
        public object Column20Value => GetValue(20);

        public List<TColumnData> ColumnsData { get; set; }

        /// <summary>
        /// Takes the first item whose Sequence equals the argument, so with two items at sequence 3
        /// only the earlier one is read. For example, with items at sequences 1 and 4, Column4Value
        /// returns the second item's Value and Column2Value returns null.
        /// </summary>
        private object GetValue(int columnSequence)
        {
            ReportColumnData columnData = ColumnsData.FirstOrDefault(_ => _.Sequence == columnSequence);
            if (columnData != null)
            {
                return columnData.Value;
            }
            return null;
        }
    }
}
