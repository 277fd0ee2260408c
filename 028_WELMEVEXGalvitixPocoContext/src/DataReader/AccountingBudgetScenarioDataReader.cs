/*
 * Flattens each AccountingBudgetScenario into a 15-value row in the inherited rows collection, and
 * GetName names the columns by index. The five description columns and the exercise, activity and
 * period-range ids become DBNull.Value when empty. Number, the two flags and BudgetType go in as
 * held.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountingBudgetScenarioDataReader : BaseDataReader
	{
		public AccountingBudgetScenarioDataReader() : base() { }

		public override int FieldCount { get { return 15; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "Number";
				case 3: return "Description_0";
				case 4: return "Description_1";
				case 5: return "Description_2";
				case 6: return "Description_3";
				case 7: return "Description_4";
				case 8: return "ExerciseId";
				case 9: return "IsLocked";
				case 10: return "IsActive";
				case 11: return "ActivityId";
				case 12: return "FromPeriodId";
				case 13: return "ToPeriodId";
				case 14: return "BudgetType";
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			var source = (AccountingBudgetScenario) poco;

			// Positions follow GetName, with FromPeriodId at index 12 and ToPeriodId at 13. A
			// scenario that has only a FromPeriodId therefore yields its id at 12 and DBNull.Value
			// at 13.
			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.Number,
				(object)source.Description_0 ?? DBNull.Value,
				(object)source.Description_1 ?? DBNull.Value,
				(object)source.Description_2 ?? DBNull.Value,
				(object)source.Description_3 ?? DBNull.Value,
				(object)source.Description_4 ?? DBNull.Value,
				(object)source.ExerciseId ?? DBNull.Value,
				source.IsLocked,
				source.IsActive,
				(object)source.ActivityId ?? DBNull.Value,
				(object)source.FromPeriodId ?? DBNull.Value,
				(object)source.ToPeriodId ?? DBNull.Value,
				source.BudgetType,
			});
		}
	}
}
