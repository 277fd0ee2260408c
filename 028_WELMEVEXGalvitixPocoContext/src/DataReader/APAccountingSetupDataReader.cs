using System;
using WELMEVEX.Core.Poco;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	/// <summary>
	/// Implementation of the IDataReader interface that allow to load the "APAccountingSetup" 
	/// objects to a SQL table with the SqlBulkCopy class.
	/// </summary>
	/// <seealso cref="WELMEVEX.Core.Poco.IBAFDataReader" />
	public class APAccountingSetupDataReader : BaseDataReader, IBAFDataReader
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="APAccountingSetupDataReader"/> class.
		/// </summary>
		public APAccountingSetupDataReader()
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
				// Sixteen columns, matching the cases in GetName and the values added per row;
				// changing one without the others misaligns every later column.
				return 16; 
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
			// The five Description columns take ordinals 3 to 7 and must stay in that order in
			// AddPoco too.
			switch (i)
			{
				case 0: return "Id";
				case 1: return "TimeStamp";
				case 2: return "IsActive";
				case 3: return "Description_0";
				case 4: return "Description_1";
				case 5: return "Description_2";
				case 6: return "Description_3";
				case 7: return "Description_4";
				case 8: return "Number";
				case 9: return "DefaultPaymentModeId";
				case 10: return "CurrencyId";
				case 11: return "TaxGroupId";
				case 12: return "TaxExceptionId";
				case 13: return "PublishType";
				case 14: return "ChequeFormatId";
				case 15: return "APPaymentStatementTemplateId";
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Converts the Poco IPoco to a custom type and adds it to the collection rows.
		/// </summary>
		/// <param name="poco">The poco.</param>
		public void AddPoco(IPoco poco)
		{
			// Throws InvalidCastException for any poco that is not an APAccountingSetup.
			var p = (APAccountingSetup)poco;
			// DefaultPaymentModeId and CurrencyId are copied as they are, while the other lookups
			// and the descriptions map null to DBNull.Value.
			rows.Add(new object[]{
					/*Id*/p.Id,
					/*TimeStamp*/p.TimeStamp,
					/*IsActive*/p.IsActive,
					/*Description_0*/(object)p.Description_0 ?? DBNull.Value,
					/*Description_1*/(object)p.Description_1 ?? DBNull.Value,
					/*Description_2*/(object)p.Description_2 ?? DBNull.Value,
					/*Description_3*/(object)p.Description_3 ?? DBNull.Value,
					/*Description_4*/(object)p.Description_4 ?? DBNull.Value,
					/*Number*/p.Number,
					/*DefaultPaymentModeId*/p.DefaultPaymentModeId,
					/*CurrencyId*/p.CurrencyId,
					/*TaxGroupId*/(object)p.TaxGroupId ?? DBNull.Value,
					/*TaxExceptionId*/(object)p.TaxExceptionId ?? DBNull.Value,
					/*PublishType*/p.PublishType,
					/*ChequeFormatId*/(object)p.ChequeFormatId ?? DBNull.Value,
					/*APPaymentStatementTemplateId*/(object)p.APPaymentStatementTemplateId ?? DBNull.Value});
		}
	}
}
