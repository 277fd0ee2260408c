/*
 * Activity budget scope codes, income statement, balance sheet or global, with no None code.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ActivityBudgetType : SysEnumBase<ActivityBudgetType>
    {
        public const string IncomeStatement = "010_INCOMESTATEMENT";
        public const string BalanceSheet = "020_BALANCESHEET";
        public const string Global = "030_GLOBAL";
    }
}
