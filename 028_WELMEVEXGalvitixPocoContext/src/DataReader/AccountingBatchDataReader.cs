/*
 * Flattens each AccountingBatch into an 18-value row in the inherited rows collection, and GetName
 * names the columns by index. Descriptions and frequency titles each take five consecutive
 * columns, suffixed _0 to _4. Their indexes in GetName and their slots in AddPoco must therefore
 * stay aligned.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountingBatchDataReader : BaseDataReader
	{
		public AccountingBatchDataReader() : base() { }

		public override int FieldCount { get { return 18; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "LastTransferDate";
				case 3: return "NextTransferDate";
				case 4: return "IsRepetitive";
				case 5: return "Frequency";
				case 6: return "IsDayOfMonth";
				case 7: return "Number";
				case 8: return "Description_0";
				case 9: return "Description_1";
				case 10: return "Description_2";
				case 11: return "Description_3";
				case 12: return "Description_4";
				case 13: return "FrequencyTitle_0";
				case 14: return "FrequencyTitle_1";
				case 15: return "FrequencyTitle_2";
				case 16: return "FrequencyTitle_3";
				case 17: return "FrequencyTitle_4";
				// An index of 18 or higher, or any negative index, returns an empty string.
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			var source = (AccountingBatch) poco;

			// LastTransferDate is written as DBNull.Value when it holds nothing, while
			// NextTransferDate is always stored as held. So such a batch gives a row with
			// DBNull.Value at index 2 and its NextTransferDate still at index 3.
			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				(object)source.LastTransferDate ?? DBNull.Value,
				source.NextTransferDate,
				source.IsRepetitive,
				source.Frequency,
				source.IsDayOfMonth,
				source.Number,
				(object)source.Description_0 ?? DBNull.Value,
				(object)source.Description_1 ?? DBNull.Value,
				(object)source.Description_2 ?? DBNull.Value,
				(object)source.Description_3 ?? DBNull.Value,
				(object)source.Description_4 ?? DBNull.Value,
				(object)source.FrequencyTitle_0 ?? DBNull.Value,
				(object)source.FrequencyTitle_1 ?? DBNull.Value,
				(object)source.FrequencyTitle_2 ?? DBNull.Value,
				(object)source.FrequencyTitle_3 ?? DBNull.Value,
				(object)source.FrequencyTitle_4 ?? DBNull.Value,
			});
		}
	}
}
