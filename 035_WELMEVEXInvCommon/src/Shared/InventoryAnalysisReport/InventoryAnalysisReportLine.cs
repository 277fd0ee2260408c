/*
 * Holds one row of an inventory analysis report as a list of ReportColumnData items, each tagged
 * with a Sequence number. The properties Column1Value through Column24Value present that row as
 * fixed numbered positions: each finds the item whose Sequence equals its number, so the order of
 * ColumnsData does not matter. Column25Value throws instead of returning a value. Callers fill
 * ColumnsData, then read the numbered properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Inv.Common.Shared.Properties;
using WELMEVEX.Inv.Common.Shared.Reports.InventoryAnalysisReport;
using WELMEVEX.CRM.Common.Shared.Reports.Util;

namespace WELMEVEX.Inv.Common.Shared.InventoryAnalysisReport
{
    public class InventoryAnalysisReportLine : IReportColumnData
    {
        #region Properties
        public InventoryAnalysisReportLine()
        {
            // Starting with an empty list lets the getters on a new row return null instead of
            // failing; if ColumnsData is later set to null, FirstOrDefault throws
            // ArgumentNullException.
            ColumnsData = new List<ReportColumnData>();
        }

        /// <summary>
        /// Each ColumnNValue getter maps position N to Sequence N, so a row without that sequence
        /// yields null rather than an error.
        /// </summary>
        public object Column1Value
        {
            get { return GetValueFromSequence(1); }
        }

        public object Column2Value
        {
            get { return GetValueFromSequence(2); }
        }

        public object Column3Value
        {
            get { return GetValueFromSequence(3); }
        }

        public object Column4Value
        {
            get { return GetValueFromSequence(4); }
        }

        public object Column5Value
        {
            get { return GetValueFromSequence(5); }
        }

        public object Column6Value
        {
            get { return GetValueFromSequence(6); }
        }

        public object Column7Value
        {
            get { return GetValueFromSequence(7); }
        }

        public object Column8Value
        {
            get { return GetValueFromSequence(8); }
        }

        public object Column9Value
        {
            get { return GetValueFromSequence(9); }
        }

        public object Column10Value
        {
            get { return GetValueFromSequence(10); }
        }

        public object Column11Value
        {
            get { return GetValueFromSequence(11); }
        }

        public object Column12Value
        {
            get { return GetValueFromSequence(12); }
        }

        public object Column13Value
        {
            get { return GetValueFromSequence(13); }
        }

        public object Column14Value
        {
            get { return GetValueFromSequence(14); }
        }

        public object Column15Value
        {
            get { return GetValueFromSequence(15); }
        }

        public object Column16Value
        {
            get { return GetValueFromSequence(16); }
        }

        public object Column17Value
        {
            get { return GetValueFromSequence(17); }
        }

        public object Column18Value
        {
            get { return GetValueFromSequence(18); }
        }

        public object Column19Value
        {
            get { return GetValueFromSequence(19); }
        }

        public object Column20Value
        {
            get { return GetValueFromSequence(20); }
        }
        public object Column21Value
        {
            get { return GetValueFromSequence(21); }
        }

        public object Column22Value
        {
            get { return GetValueFromSequence(22); }
        }

        public object Column23Value
        {
            get { return GetValueFromSequence(23); }
        }

        public object Column24Value
        {
            get { return GetValueFromSequence(24); }
        }

        public object Column25Value
        {
            // Reading this property always throws an Exception carrying the Resources message, so
            // at most 24 positions can be read through these properties, even if ColumnsData holds
            // items with higher sequences.
            get{ throw new Exception(Resources.A0236M018_NbColumnInReport); }
        }

        /// <summary>
        /// Liste de donnees des colonnes
        /// </summary>
        public List<ReportColumnData> ColumnsData { get; set; }
        #endregion
 
        #region Functions
        private object GetValueFromSequence(int sequence)
        {
            // A linear scan that takes the first match, so with duplicate sequences the earlier
            // list item wins. For example, if ColumnsData holds sequences 3 and 7, Column3Value
            // returns the value of the item with Sequence 3.
            var column = ColumnsData.FirstOrDefault(x => x.Sequence == sequence);
            // When no item matched, column is null and the null-conditional returns null; with the
            // example above, Column4Value yields null.
            return column?.Value;
        }
        #endregion
    }
}
