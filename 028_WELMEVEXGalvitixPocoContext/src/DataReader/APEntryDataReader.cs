using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Implementation of the IDataReader interface that allow to load the "APEntry" 
	/// objects to a SQL table with the SqlBulkCopy class.
	/// </summary>
	/// <seealso cref="WELMEVEX.Core.Poco.IBAFDataReader" />
	public class APEntryDataReader : BaseDataReader, IBAFDataReader
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="APEntryDataReader"/> class.
		/// </summary>
		public APEntryDataReader()
			: base()
		{
		}

		/// <summary>
		/// Gets the number of columns in each row.
		/// </summary>
		/// <value>
		/// The number of columns in each row.
		/// </value>
		public int FieldCount
		{
			get
			{
				// Thirty-nine columns, ordinals 0 to 38; this must match both the cases in GetName
				// and the row length built in AddPoco, or columns after the first mismatch receive
				// the wrong values.
				return 39; 
			}
		}

		/// <summary>
		/// Gets the name of the specified column in the sp.
		/// </summary>
		/// <param name="i">The index of the column.</param>
		/// <returns>
		/// The name of the specified column based on the column ordinal.
		/// </returns>
		public string GetName(int i)
		{
			// Names follow the exact value order in AddPoco; for example Date is ordinal 22 and
			// the twenty-third value, and AccountingTransactionId is the last, ordinal 38.
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "EntryType";
				case 3: return "Total";
				case 4: return "SubTotal";
				case 5: return "BaseCurrencyTotal";
				case 6: return "BaseCurrencySubTotal";
				case 7: return "IsAllPaid";
				case 8: return "IsUsedInPayment";
				case 9: return "PaymentTermNumber";
				// The five payment term descriptions occupy ordinals 10 to 14 consecutively, in
				// the same order as in the row.
				case 10: return "PaymentTermDescription_0";
				case 11: return "PaymentTermDescription_1";
				case 12: return "PaymentTermDescription_2";
				case 13: return "PaymentTermDescription_3";
				case 14: return "PaymentTermDescription_4";
				case 15: return "APEntrySequence";
				case 16: return "PaidToSupplierId";
				case 17: return "PaymentTermsParamId";
				case 18: return "Number";
				case 19: return "TransactionStatus";
				case 20: return "APAccountingSetupId";
				case 21: return "SupplierId";
				case 22: return "Date";
				case 23: return "IsCommitedToGL";
				case 24: return "HasGLImpact";
				case 25: return "Module";
				case 26: return "Ledger";
				case 27: return "Amount";
				case 28: return "BaseCurrencyAmount";
				case 29: return "ExchangeRate";
				case 30: return "IsExchangeRateManual";
				case 31: return "Description";
				case 32: return "Reference";
				case 33: return "CurrencyId";
				case 34: return "BankAccountId";
				case 35: return "LastPaymentDate";
				case 36: return "IsCustomSchedule";
				case 37: return "IsReversed";
				case 38: return "AccountingTransactionId";
				// Ordinals outside 0 to 38 return an empty name instead of throwing.
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Converts the Poco IPoco to a custom type and adds it to the collection rows.
		/// </summary>
		/// <param name="poco">The poco.</param>
		public void AddPoco(IPoco poco)
		{
			// Throws InvalidCastException for any poco that is not an APEntry.
			var p = (APEntry)poco;
			// Values written with a DBNull fallback become database null when empty, including
			// LastPaymentDate and BankAccountId; totals, amounts, exchange rate and Date are
			// copied without a fallback.
			rows.Add(new object[]{
					/*Id*/p.Id,
					/*TimeStamp*/p.TimeStamp,
					/*EntryType*/p.EntryType,
					/*Total*/p.Total,
					/*SubTotal*/p.SubTotal,
					/*BaseCurrencyTotal*/p.BaseCurrencyTotal,
					/*BaseCurrencySubTotal*/p.BaseCurrencySubTotal,
					/*IsAllPaid*/p.IsAllPaid,
					/*IsUsedInPayment*/p.IsUsedInPayment,
					/*PaymentTermNumber*/(object)p.PaymentTermNumber ?? DBNull.Value,
					/*PaymentTermDescription_0*/(object)p.PaymentTermDescription_0 ?? DBNull.Value,
					/*PaymentTermDescription_1*/(object)p.PaymentTermDescription_1 ?? DBNull.Value,
					/*PaymentTermDescription_2*/(object)p.PaymentTermDescription_2 ?? DBNull.Value,
					/*PaymentTermDescription_3*/(object)p.PaymentTermDescription_3 ?? DBNull.Value,
					/*PaymentTermDescription_4*/(object)p.PaymentTermDescription_4 ?? DBNull.Value,
					/*APEntrySequence*/p.APEntrySequence,
					/*PaidToSupplierId*/p.PaidToSupplierId,
					/*PaymentTermsParamId*/(object)p.PaymentTermsParamId ?? DBNull.Value,
					/*Number*/p.Number,
					/*TransactionStatus*/p.TransactionStatus,
					/*APAccountingSetupId*/p.APAccountingSetupId,
					/*SupplierId*/p.SupplierId,
					/*Date*/p.Date,
					/*IsCommitedToGL*/p.IsCommitedToGL,
					/*HasGLImpact*/p.HasGLImpact,
					/*Module*/p.Module,
					/*Ledger*/p.Ledger,
					/*Amount*/p.Amount,
					/*BaseCurrencyAmount*/p.BaseCurrencyAmount,
					/*ExchangeRate*/p.ExchangeRate,
					/*IsExchangeRateManual*/p.IsExchangeRateManual,
					/*Description*/(object)p.Description ?? DBNull.Value,
					/*Reference*/(object)p.Reference ?? DBNull.Value,
					/*CurrencyId*/p.CurrencyId,
					/*BankAccountId*/(object)p.BankAccountId ?? DBNull.Value,
					/*LastPaymentDate*/(object)p.LastPaymentDate ?? DBNull.Value,
					/*IsCustomSchedule*/p.IsCustomSchedule,
					/*IsReversed*/p.IsReversed,
					/*AccountingTransactionId*/(object)p.AccountingTransactionId ?? DBNull.Value});
		}
	}
}
