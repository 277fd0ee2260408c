/*
 * Pairs an imported poco with its source row index so ManageErrors can report its errors by row.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public class DataImportItem<TPoco> where TPoco : IPoco
    {
        public TPoco Item { get; set; }
        public int RowIndex { get; set; }

        public DataImportItem(TPoco item, int rowIndex)
        {
            Item = item;
            RowIndex = rowIndex;
        }

    }
}
