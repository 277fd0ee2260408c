/*
 * Holds one cell of a dynamic-column report. It adds a bold flag and two nullable numbers, one
 * whole and one decimal, to the inherited column data, so a cell can carry either number, both or
 * neither.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;

namespace WELMEVEX.Inv.Common.Shared.Reports.DynamicColumn
{
    public class DynamicColumnReportData : ReportColumnData
    {
        private bool _isBold;
        public bool IsBold
        {
            get { return _isBold; }
            set { _isBold = value; }
        }

        private int? _intValue;
        public int? IntValue
        {
            get { return _intValue; }
            set { _intValue = value; }
        }

        private decimal? _decimalValue;
        public decimal? DecimalValue
        {
            get { return _decimalValue; }
            set { _decimalValue = value; }
        }
    }
}
