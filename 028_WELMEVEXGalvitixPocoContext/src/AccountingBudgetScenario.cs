using WELMEVEX.Core.Poco;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Poco class for Acomba Accounting Budget Scenario.
    /// </summary>
    public partial class AccountingBudgetScenario : IPoco, ISearchable
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery => @"
	        T1.""Id"" = @toHaveId 
	        OR T1.""Number"" = @toHaveNumbers 
	        OR T1.""Description_0"" = @toHaveDescription_0 
	        OR T1.""Description_1"" = @toHaveDescription_1 
	        OR T1.""Description_2"" = @toHaveDescription_2 
	        OR T1.""Description_3"" = @toHaveDescription_3 
	        OR T1.""Description_4"" = @toHaveDescription_4 
	        OR T1.""BudgetType"" = @toHaveBudgetType
        LIMIT 10
";
        #region Display Properties

        public SysEnumPair DisplayBudgetType => Metrics.BudgetType.Items.FirstOrDefault(p => p.WorkingValue == BudgetType);

        #endregion
    }
}
