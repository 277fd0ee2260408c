/*
 * Budget type codes, account budget at 010 or activity budget at 020, with no None code.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class BudgetType : SysEnumBase<BudgetType>
    {
        public const string AccountBudget = "010_ACCOUNTBUDGET";
        public const string ActivityBudget = "020_ACTIVITYBUDGET";
    }
}
