/*
 * Copies each AccountDateBalance into an eight-value row, Id through QuantityBalance, in the
 * inherited rows collection. The positions match the names GetName returns for indexes 0 to 7.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountDateBalanceDataReader : BaseDataReader
	{
		public AccountDateBalanceDataReader() : base() { }

		public override int FieldCount { get { return 8; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "PeriodId";
				case 3: return "AccountId";
				case 4: return "Date";
				case 5: return "Balance";
				case 6: return "CurrencyBalance";
				case 7: return "QuantityBalance";
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			var source = (AccountDateBalance) poco;

			// No field here is mapped to DBNull.Value, so values enter the row exactly as the
			// object holds them, in GetName order.
			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.PeriodId,
				source.AccountId,
				source.Date,
				source.Balance,
				source.CurrencyBalance,
				source.QuantityBalance,
			});
		}
	}
}
