/*
 * Copies each AccountingBudget into a seven-value row of its Id, TimeStamp, scenario, period and
 * account ids and two amounts. The positions line up with the names GetName gives for indexes 0 to
 * 6.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountingBudgetDataReader : BaseDataReader
	{
		public AccountingBudgetDataReader() : base() { }

		public override int FieldCount { get { return 7; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "AccountingBudgetScenarioId";
				case 3: return "PeriodId";
				case 4: return "AccountId";
				case 5: return "Amount";
				case 6: return "ReferenceAmount";
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			// Passing any IPoco other than an AccountingBudget throws at this cast before a row is
			// added.
			var source = (AccountingBudget) poco;

			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.AccountingBudgetScenarioId,
				source.PeriodId,
				source.AccountId,
				source.Amount,
				source.ReferenceAmount,
			});
		}
	}
}
