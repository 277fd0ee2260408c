/*
 * Turns each AccountingAddress into a five-value row of Id, TimeStamp, IsActive, Number and
 * ContactId, positioned to match the names GetName gives for indexes 0 to 4.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountingAddressDataReader : BaseDataReader
	{
		public AccountingAddressDataReader() : base() { }

		public override int FieldCount { get { return 5; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "IsActive";
				case 3: return "Number";
				case 4: return "ContactId";
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			// A null poco passes this cast and then fails on the first property read.
			var source = (AccountingAddress) poco;

			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.IsActive,
				source.Number,
				source.ContactId,
			});
		}
	}
}
