/*
 * Turns each AccountColumnSet into a three-value row of Id, TimeStamp and Type. The row is
 * appended to the inherited rows collection, and GetName supplies the matching column names by
 * index.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountColumnSetDataReader : BaseDataReader
	{
		public AccountColumnSetDataReader() : base() { }

		public override int FieldCount { get { return 3; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "Type";
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			// The cast throws InvalidCastException when any other IPoco type is passed in.
			var source = (AccountColumnSet) poco;

			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.Type,
			});
		}
	}
}
