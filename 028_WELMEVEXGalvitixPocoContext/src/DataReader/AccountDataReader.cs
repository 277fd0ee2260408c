/*
 * Flattens each Account into a 23-value row for the inherited rows collection, and GetName serves
 * the column names by index. FieldCount, the GetName switch and the array built in AddPoco share
 * one order, so adding or moving a column means changing all three together.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	public class AccountDataReader : BaseDataReader
	{
		public AccountDataReader() : base() { }

		public override int FieldCount { get { return 23; } }

		public override string GetName(int i)
		{
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "Number";
				case 3: return "Category";
				case 4: return "Type";
				case 5: return "Description_0";
				case 6: return "Description_1";
				case 7: return "Description_2";
				case 8: return "Description_3";
				case 9: return "Description_4";
				case 10: return "CurrencyId";
				case 11: return "ExpressionId";
				case 12: return "HasQuantity";
				case 13: return "IsBank";
				case 14: return "IsActive";
				case 15: return "ChequeNumber";
				case 16: return "DepositNumber";
				case 17: return "OFXNumber";
				case 18: return "ActivityEntryStatus";
				case 19: return "HasChequeOrDeposit";
				case 20: return "BankAccountNumberId";
				case 21: return "ChequeFormatId";
				case 22: return "DepositSlipNumber";
				// Indexes outside 0 to 22 return an empty name instead of throwing.
				default: return string.Empty;
			}
		}

		public override void AddPoco(IPoco poco)
		{
			var source = (Account) poco;

			// Each wrapped field is boxed first. A null string or a nullable with no value boxes
			// to null, which the ?? operator replaces with DBNull.Value. For example, an absent
			// ChequeNumber lands at index 15 as DBNull.Value. Unwrapped fields go into the row as
			// they are.
			rows.Add(new object[] {
				source.Id,
				source.TimeStamp,
				source.Number,
				source.Category,
				source.Type,
				(object)source.Description_0 ?? DBNull.Value,
				(object)source.Description_1 ?? DBNull.Value,
				(object)source.Description_2 ?? DBNull.Value,
				(object)source.Description_3 ?? DBNull.Value,
				(object)source.Description_4 ?? DBNull.Value,
				source.CurrencyId,
				(object)source.ExpressionId ?? DBNull.Value,
				(object)source.HasQuantity ?? DBNull.Value,
				source.IsBank,
				source.IsActive,
				(object)source.ChequeNumber ?? DBNull.Value,
				(object)source.DepositNumber ?? DBNull.Value,
				(object)source.OFXNumber ?? DBNull.Value,
				source.ActivityEntryStatus,
				source.HasChequeOrDeposit,
				(object)source.BankAccountNumberId ?? DBNull.Value,
				(object)source.ChequeFormatId ?? DBNull.Value,
				(object)source.DepositSlipNumber ?? DBNull.Value,
			});
		}
	}
}
