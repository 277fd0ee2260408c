/*
 * Extends DataCondition with four settable flags named for parentheses, conditions and logical
 * operators, which this class itself never reads.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;

namespace WELMEVEX.Inv.Common.Shared.Reports.InventoryAnalysisReport
{
    public class BusiDataCondition : DataCondition
    {
        #region Properties
        public bool IsOpeningParenthese { get; set; }
        public bool IsClosingParenthese { get; set; }
        public bool IsCondition { get; set; }
        public bool IsLogicalOperator { get; set; }
        #endregion
    }
}
