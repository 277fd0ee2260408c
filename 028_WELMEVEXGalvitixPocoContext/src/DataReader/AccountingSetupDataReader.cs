/*
 * Flattens each AccountingSetup into a 16-value row in the inherited rows collection, and GetName
 * names the columns by index. Entry counters, flags and EntryModeType are copied as held. The
 * current period and the three account references become DBNull.Value when empty.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountingSetupDataReader : BaseDataReader
	{
		public AccountingSetupDataReader() : base() { }

		public override int FieldCount { get { return 16; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "IsCharterAlphaNum";
				case 3: return "IsExpertCompany";
				case 4: return "MaxAccountNumberLength";
				case 5: return "IsTransactionEntryRestricted";
				case 6: return "NextEntryNumber";
				case 7: return "IsActive";
				case 8: return "CurrentPeriodId";
				case 9: return "NextPendingEntryNumber";
				case 10: return "RetainedEarningAccountId";
				case 11: return "RoundingISAccountId";
				case 12: return "RoundingBSAccountId";
				case 13: return "IsByDate";
				case 14: return "IsControlAccountForbidden";
				case 15: return "EntryModeType";
				// Indexes outside 0 to 15 return an empty name.
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			var source = (AccountingSetup) poco;

			// The four optional references sit at indexes 8, 10, 11 and 12, with
			// NextPendingEntryNumber between them at 9. For example, a setup lacking only
			// RoundingBSAccountId gets DBNull.Value at index 12 alone.
			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.IsCharterAlphaNum,
				source.IsExpertCompany,
				source.MaxAccountNumberLength,
				source.IsTransactionEntryRestricted,
				source.NextEntryNumber,
				source.IsActive,
				(object)source.CurrentPeriodId ?? DBNull.Value,
				source.NextPendingEntryNumber,
				(object)source.RetainedEarningAccountId ?? DBNull.Value,
				(object)source.RoundingISAccountId ?? DBNull.Value,
				(object)source.RoundingBSAccountId ?? DBNull.Value,
				source.IsByDate,
				source.IsControlAccountForbidden,
				source.EntryModeType,
			});
		}
	}
}
