/*
 * Flattens each AccountingColumn into a 17-value row in the inherited rows collection, and GetName
 * serves the names by index. The column set id and the source and destination periodic amount
 * source ids are stored as held. Only the five descriptions are converted to DBNull.Value when
 * null.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountingColumnDataReader : BaseDataReader
	{
		public AccountingColumnDataReader() : base() { }

		public override int FieldCount { get { return 17; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "Sequence";
				case 3: return "Type";
				case 4: return "Display";
				case 5: return "ComparisionType";
				case 6: return "AccountColumnSetId";
				case 7: return "SourcePeriodicAmountSourceId";
				case 8: return "DestinationPeriodicAmountSourceId";
				case 9: return "Description_0";
				case 10: return "Description_1";
				case 11: return "Description_2";
				case 12: return "Description_3";
				case 13: return "Description_4";
				case 14: return "Visible";
				case 15: return "IsDefaultCurrency";
				case 16: return "IsCumulative";
				// An index past 16 returns an empty string rather than an error.
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			var source = (AccountingColumn) poco;

			// The three trailing flags, Visible, IsDefaultCurrency and IsCumulative, take indexes
			// 14 to 16, after the five description slots at 9 to 13.
			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.Sequence,
				source.Type,
				source.Display,
				source.ComparisionType,
				source.AccountColumnSetId,
				source.SourcePeriodicAmountSourceId,
				source.DestinationPeriodicAmountSourceId,
				(object)source.Description_0 ?? DBNull.Value,
				(object)source.Description_1 ?? DBNull.Value,
				(object)source.Description_2 ?? DBNull.Value,
				(object)source.Description_3 ?? DBNull.Value,
				(object)source.Description_4 ?? DBNull.Value,
				source.Visible,
				source.IsDefaultCurrency,
				source.IsCumulative,
			});
		}
	}
}
