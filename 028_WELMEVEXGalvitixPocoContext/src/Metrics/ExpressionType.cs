/*
 * Holds six expression type codes, from 000_NONE to 050_FINANCIALREPORTDEFINITION, as string
 * constants on a SysEnumBase subclass; each value is its prefix plus the upper-cased constant
 * name.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class ExpressionType : SysEnumBase<ExpressionType> 
	{
		public const string None = "000_NONE";
		public const string Transaction = "010_TRANSACTION";
		public const string Ratio = "020_RATIO";
		public const string ARIncomeDefaultAccount = "030_ARINCOMEDEFAULTACCOUNT";
		public const string BudgetScenario = "040_BUDGETSCENARIO";
		public const string FinancialReportDefinition = "050_FINANCIALREPORTDEFINITION";


		public ExpressionType() 
		{
		} 
	}
}
