/*
 * Flattens Sale, SaleAmountTaxLine and SaleBudget objects into rows of boxed values, one reader
 * class per type, and appends each row to the rows collection inherited from BaseDataReader. For
 * each reader, FieldCount gives the column count, GetName maps a column index to a property name,
 * and AddPoco fills an object array in that same index order. The three members only work together
 * if the position of each value in AddPoco matches its index in GetName and the count matches
 * FieldCount. Null references and empty nullable values become DBNull.Value so the rows hold a
 * database-style null marker rather than null.
 */
#pragma warning disable S1135

using System;
using System.Collections.Concurrent;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	#region --- SaleDataReader ---

	/// <summary>
	/// Reader for Sale objects; each AddPoco call adds one 89-column row.
	/// </summary>
	public class SaleDataReader : BaseDataReader, IBAFDataReader
	{
		public SaleDataReader() { }

		#region --- Interface IBAFDataReader implementation ---

		/// <summary>
		/// Must equal both the number of named indexes in GetName (0 to 88) and the length of every
		/// array built in AddPoco; changing a column means updating all three together.
		/// </summary>
		public int FieldCount => 89;

		/// <summary>
		/// Returns the property name stored at column i of each row, so GetName(i) labels the value
		/// at rows[n][i]. For example, GetName(17) returns "Description", and the Description value
		/// of a Sale is the eighteenth element added in AddPoco.
		/// </summary>
		public string GetName(int i) 
		{ 
			switch (i)
			{
				case 0:
					return nameof(Sale.Id);
				case 1:
					return nameof(Sale.TimeStamp);
				case 2:
					return nameof(Sale.SaleSequence);
				case 3:
					return nameof(Sale.BaseCurrencySubTotal);
				case 4:
					return nameof(Sale.BaseCurrencyTotal);
				case 5:
					return nameof(Sale.Change);
				case 6:
					return nameof(Sale.Date);
				case 7:
					return nameof(Sale.ExchangeRate);
				case 8:
					return nameof(Sale.IsExchangeRateManual);
				case 9:
					return nameof(Sale.IsOnCashRegisterReport);
				case 10:
					return nameof(Sale.IsPrinted);
				case 11:
					return nameof(Sale.IsQuickSale);
				case 12:
					return nameof(Sale.Number);
				case 13:
					return nameof(Sale.ExpirationDate);
				case 14:
					return nameof(Sale.SubTotal);
				case 15:
					return nameof(Sale.Total);
				case 16:
					return nameof(Sale.Type);
				case 17:
					return nameof(Sale.Description);
				case 18:
					return nameof(Sale.Reference);
				case 19:
					return nameof(Sale.CurrencyId);
				case 20:
					return nameof(Sale.TerritoryId);
				case 21:
					return nameof(Sale.ActivityId);
				case 22:
					return nameof(Sale.UserId);
				case 23:
					return nameof(Sale.BillToAddressId);
				case 24:
					return nameof(Sale.ARAccountingSetupId);
				case 25:
					return nameof(Sale.SalesRepId);
				case 26:
					return nameof(Sale.BillToCustomerId);
				case 27:
					return nameof(Sale.SoldToCustomerId);				
				case 28:
					return nameof(Sale.IsSuspended);
				case 29:
					return nameof(Sale.Shipping);
				case 30:
					return nameof(Sale.PaymentTermDescription_0);					
				case 31:
					return nameof(Sale.PaymentTermDescription_1);					
				case 32:
					return nameof(Sale.PaymentTermDescription_2);					
				case 33:
					return nameof(Sale.PaymentTermDescription_3);					
				case 34:
					return nameof(Sale.PaymentTermDescription_4);					
				case 35:
					return nameof(Sale.PaymentTermNumber);					
				case 36:
					return nameof(Sale.PaymentTermsParamId);
				case 37:
					return nameof(Sale.AREntryId);
				case 38:
					return nameof(Sale.SendToAddressId);
				case 39:
					return nameof(Sale.IsActive);
				case 40:
					return nameof(Sale.IsFromMigration);					
				case 41:
					return nameof(Sale.LanguageId);
				case 42:
					return nameof(Sale.LocationId);
				case 43:
					return nameof(Sale.OrderType);
				case 44:
					return nameof(Sale.OrderProgress);
				case 45:
					return nameof(Sale.OrderStatus);
				case 46:
					return nameof(Sale.WorkstationId);
				case 47:
					return nameof(Sale.OrderInvoiceNumber);
				case 48:
					return nameof(Sale.SalesRepFirstName);
				case 49:
					return nameof(Sale.SalesRepName);
				case 50:
					return nameof(Sale.SourceSaleNumber);
				case 51:
					return nameof(Sale.CreatedOn);
				case 52:
					return nameof(Sale.CashRegisterId);
				case 53:
					return nameof(Sale.FooterMemo);
				case 54:
					return nameof(Sale.HeaderMemo);
				case 55:
					return nameof(Sale.CreditAuthorizationNumber);
				case 56:
					return nameof(Sale.PurchaserName);
				case 57:
					return nameof(Sale.AuthorizedBy);
				case 58:
					return nameof(Sale.CarrierId);
				case 59:
					return nameof(Sale.Deposit);	
				case 60:
					return nameof(Sale.DepositReceived);				
				case 61:
					return nameof(Sale.PriceListId);
				case 62:
					return nameof(Sale.IsOrderForDelivery);
				case 63:
					return nameof(Sale.PriceLevel);
				case 64:
					return nameof(Sale.FollowupDate);
				case 65:
					return nameof(Sale.CancelQuotationReason);
				case 66:
					return nameof(Sale.HeaderMemoLineStart);
				case 67:
					return nameof(Sale.HeaderMemoLineEnd);
				case 68:
					return nameof(Sale.FooterMemoLineStart);
				case 69:
					return nameof(Sale.FooterMemoLineEnd);
				case 70:
					return nameof(Sale.DistributionType);
				case 71:
					return nameof(Sale.IsArchived);
				case 72:
					return nameof(Sale.BalanceToBeInvoiced);
				case 73:
					return nameof(Sale.IsBOReceived);
				case 74:
					return nameof(Sale.MustEditInLegacy);
				case 75:
					return nameof(Sale.NoteSetId);
				case 76:
					return nameof(Sale.ShippingTotal);
				case 77:
					return nameof(Sale.DepositAmount);
				case 78:
					return nameof(Sale.SourceSaleId);
				case 79:
					return nameof(Sale.SourceSaleType);
				case 80:
					return nameof(Sale.LoyaltyCardNumber);
				case 81:
					return nameof(Sale.PrintSpecificationItem);
				case 82:
					return nameof(Sale.CanDelete);
				case 83:
					return nameof(Sale.LegacyTaxCode);
				case 84:
					return nameof(Sale.AccountingTransactionId);
				case 85:
					return nameof(Sale.PreviousVersionId);
				case 86:
					return nameof(Sale.NextVersionId);
				case 87:
					return nameof(Sale.InvoicedShippingAmount);
				case 88:
					return nameof(Sale.TargetInvoiceNumbers);
				// Any index outside 0 to 88, including negative ones, gives an empty string rather
				// than an exception.
				default:
					return string.Empty;
			}
		}

		#endregion --- Interface IBAFDataReader ---

		#region --- IBAFDataReader implementation ---

		/// <summary>
		/// Converts one Sale into a row and appends it to the inherited rows collection; the
		/// element order here is the column order GetName reports.
		/// </summary>
		public void AddPoco(IPoco poco)
		{
			// A direct cast, so passing any other IPoco type throws InvalidCastException before
			// anything is added.
			var o = (Sale)poco;
			// Each nullable value is cast to object before ?? because that gives both operands the
			// type object; a null reference or an empty nullable value then becomes DBNull.Value.
			// For example, a Sale whose Description is null stores DBNull.Value at column 17,
			// while non-nullable members such as Id or IsActive are stored boxed with no
			// substitution. Inserting or removing an element shifts every later column and breaks
			// the match with GetName.
			rows.Add(new object[]
			{
				o.Id,
				o.TimeStamp,
				o.SaleSequence,
				o.BaseCurrencySubTotal,
				o.BaseCurrencyTotal,
				o.Change,
				o.Date,
				o.ExchangeRate,
				o.IsExchangeRateManual,
				o.IsOnCashRegisterReport,
				o.IsPrinted,
				o.IsQuickSale,
				o.Number,
				(object)o.ExpirationDate ?? DBNull.Value,
				o.SubTotal,
				o.Total,
				o.Type,
				(object)o.Description ?? DBNull.Value,
				(object)o.Reference ?? DBNull.Value,
				o.CurrencyId,
				o.TerritoryId,
				o.ActivityId,
				o.UserId,
				(object)o.BillToAddressId ?? DBNull.Value,
				o.ARAccountingSetupId,
				(object)o.SalesRepId ?? DBNull.Value,
				(object)o.BillToCustomerId ?? DBNull.Value,
				(object)o.SoldToCustomerId ?? DBNull.Value,
				o.IsSuspended,
				o.Shipping,
				(object)o.PaymentTermDescription_0 ?? DBNull.Value,
				(object)o.PaymentTermDescription_1 ?? DBNull.Value,
				(object)o.PaymentTermDescription_2 ?? DBNull.Value,
				(object)o.PaymentTermDescription_3 ?? DBNull.Value,
				(object)o.PaymentTermDescription_4 ?? DBNull.Value,
				(object)o.PaymentTermNumber ?? DBNull.Value,
				(object)o.PaymentTermsParamId ?? DBNull.Value,
				(object)o.AREntryId ?? DBNull.Value,
				(object)o.SendToAddressId ?? DBNull.Value,
				o.IsActive,
				o.IsFromMigration,
				o.LanguageId,
				o.LocationId,
				o.OrderType,
				o.OrderProgress,
				o.OrderStatus,
				(object)o.WorkstationId ?? DBNull.Value,
				(object)o.OrderInvoiceNumber ?? DBNull.Value,
				(object)o.SalesRepFirstName ?? DBNull.Value,
				(object)o.SalesRepName ?? DBNull.Value,
				(object)o.SourceSaleNumber ?? DBNull.Value,
				(object)o.CreatedOn ?? DBNull.Value,
				(object)o.CashRegisterId ?? DBNull.Value,
				(object)o.FooterMemo ?? DBNull.Value,
				(object)o.HeaderMemo ?? DBNull.Value,
				(object)o.CreditAuthorizationNumber ?? DBNull.Value,
				(object)o.PurchaserName ?? DBNull.Value,
				(object)o.AuthorizedBy ?? DBNull.Value,
				(object)o.CarrierId ?? DBNull.Value,
				(object)o.Deposit ?? DBNull.Value,
				(object)o.DepositReceived ?? DBNull.Value,
				(object)o.PriceListId ?? DBNull.Value,
				o.IsOrderForDelivery,
				(object)o.PriceLevel ?? DBNull.Value,
				(object)o.FollowupDate ?? DBNull.Value,
				(object)o.CancelQuotationReason ?? DBNull.Value,
				(object)o.HeaderMemoLineStart ?? DBNull.Value,
				(object)o.HeaderMemoLineEnd ?? DBNull.Value,
				(object)o.FooterMemoLineStart ?? DBNull.Value,
				(object)o.FooterMemoLineEnd ?? DBNull.Value,
				(object)o.DistributionType ?? DBNull.Value,
				o.IsArchived,
				(object)o.BalanceToBeInvoiced ?? DBNull.Value,
				o.IsBOReceived,
				o.MustEditInLegacy,
				(object)o.NoteSetId ?? DBNull.Value,
				o.ShippingTotal,
				(object)o.DepositAmount ?? DBNull.Value,
				(object)o.SourceSaleId ?? DBNull.Value,
				(object)o.SourceSaleType ?? DBNull.Value,
				(object)o.LoyaltyCardNumber ?? DBNull.Value,
				o.PrintSpecificationItem,
				o.CanDelete,
				(object)o.LegacyTaxCode ?? DBNull.Value,
				(object)o.AccountingTransactionId ?? DBNull.Value,
				(object)o.PreviousVersionId ?? DBNull.Value,
				(object)o.NextVersionId ?? DBNull.Value,
				(object)o.InvoicedShippingAmount ?? DBNull.Value,
				(object)o.TargetInvoiceNumbers ?? DBNull.Value
			});
		}

		#endregion --- IBAFDataReader implementation ---
	}

	#endregion --- SaleDataReader ---

	#region --- SaleAmountTaxLineDataReader ---

	/// <summary>
	/// Reader for SaleAmountTaxLine objects, with 13 columns per row.
	/// </summary>
	public class SaleAmountTaxLineDataReader : BaseDataReader, IBAFDataReader
	{
		public SaleAmountTaxLineDataReader() { }

		#region --- Interface IBAFDataReader implementation ---

		/// <summary>
		/// Matches the indexes 0 to 12 named in GetName and the 13 values AddPoco adds.
		/// </summary>
		public int FieldCount => 13;

		/// <summary>
		/// Maps a column index to the SaleAmountTaxLine property stored at that position in each
		/// row; for example, index 10 gives "TaxRate".
		/// </summary>
		public string GetName(int i) 
		{ 
			switch (i)
			{
				case 0:
						return nameof(SaleAmountTaxLine.Id);
					case 1:
						return nameof(SaleAmountTaxLine.TimeStamp);
					case 2:
						return nameof(SaleAmountTaxLine.Amount);
					case 3:
						return nameof(SaleAmountTaxLine.BaseCurrencyAmount);
					case 4:
						return nameof(SaleAmountTaxLine.SaleLineId);
					case 5:
						return nameof(SaleAmountTaxLine.SaleTaxLineId);
					case 6:
						return nameof(SaleAmountTaxLine.TaxCalculationAmount);
					case 7:
						return nameof(SaleAmountTaxLine.TaxCalculationMethod);
					case 8:
						return nameof(SaleAmountTaxLine.TaxCreditRate);
					case 9:
						return nameof(SaleAmountTaxLine.TaxIsTaxable);
					case 10:
						return nameof(SaleAmountTaxLine.TaxRate);
					case 11:
						return nameof(SaleAmountTaxLine.TaxMinimumAmount);
					case 12:
						return nameof(SaleAmountTaxLine.TaxMaximumAmount);
				// Indexes outside 0 to 12 give an empty string.
				default:
					return string.Empty;
			}
		}

		#endregion --- Interface IBAFDataReader ---

		#region --- IBAFDataReader implementation ---

		/// <summary>
		/// Appends one SaleAmountTaxLine as a row in GetName order. No value is replaced with
		/// DBNull.Value here, so each value goes into the row exactly as the property returns it.
		/// </summary>
		public void AddPoco(IPoco poco)
		{
			// Throws InvalidCastException if the argument is not a SaleAmountTaxLine.
			var o = (SaleAmountTaxLine)poco;
			rows.Add(new object[]
			{
				o.Id,
				o.TimeStamp,
				o.Amount,
				o.BaseCurrencyAmount,
				o.SaleLineId,
				o.SaleTaxLineId,
				o.TaxCalculationAmount,
				o.TaxCalculationMethod,
				o.TaxCreditRate,
				o.TaxIsTaxable,
				o.TaxRate,
				o.TaxMinimumAmount,
				o.TaxMaximumAmount
			});
		}

		#endregion --- IBAFDataReader implementation ---
	}

	#endregion --- SaleAmountTaxLineDataReader ---

	#region --- SaleBudgetDataReader ---

	/// <summary>
	/// Reader for SaleBudget objects: an Id and TimeStamp, twelve monthly values, then three
	/// reference ids, giving 17 columns.
	/// </summary>
	public class SaleBudgetDataReader : BaseDataReader, IBAFDataReader
	{
		public SaleBudgetDataReader() { }

		#region --- Interface IBAFDataReader implementation ---

		/// <summary>
		/// Matches the indexes 0 to 16 in GetName and the 17 values AddPoco adds.
		/// </summary>
		public int FieldCount => 17;

		/// <summary>
		/// The month columns follow calendar order from index 2, so a month's index is its month
		/// number plus one. For example, January is index 2 and December is index 13.
		/// </summary>
		public string GetName(int i) 
		{ 
			switch (i)
			{
				case 0:
					return nameof(SaleBudget.Id);
				case 1:
					return nameof(SaleBudget.TimeStamp);
				case 2:
					return nameof(SaleBudget.January);
				case 3:
					return nameof(SaleBudget.February);
				case 4:
					return nameof(SaleBudget.March);
				case 5:
					return nameof(SaleBudget.April);
				case 6:
					return nameof(SaleBudget.May);
				case 7:
					return nameof(SaleBudget.June);
				case 8:
					return nameof(SaleBudget.July);
				case 9:
					return nameof(SaleBudget.August);
				case 10:
					return nameof(SaleBudget.September);
				case 11:
					return nameof(SaleBudget.October);
				case 12:
					return nameof(SaleBudget.November);
				case 13:
					return nameof(SaleBudget.December);
				case 14:
					return nameof(SaleBudget.TerritoryId);
				case 15:
					return nameof(SaleBudget.SalesRepId);
				case 16:
					return nameof(SaleBudget.SaleBudgetScenarioId);
				// Indexes outside 0 to 16 give an empty string.
				default:
					return string.Empty;
			}
		}

		#endregion --- Interface IBAFDataReader ---

		#region --- IBAFDataReader implementation ---

		/// <summary>
		/// Appends one SaleBudget as a row. The month values are stored as they are; only the last
		/// three ids can become DBNull.Value.
		/// </summary>
		public void AddPoco(IPoco poco)
		{
			// Throws InvalidCastException if the argument is not a SaleBudget.
			var o = (SaleBudget)poco;
			// TerritoryId, SalesRepId and SaleBudgetScenarioId fill columns 14 to 16. Each is cast
			// to object so that a null value turns into DBNull.Value; for example, a budget with
			// no SalesRepId stores DBNull.Value at column 15.
			rows.Add(new object[]
			{
				o.Id,
				o.TimeStamp,
				o.January,
				o.February,
				o.March,
				o.April,
				o.May,
				o.June,
				o.July,
				o.August,
				o.September,
				o.October,
				o.November,
				o.December,
				(object)o.TerritoryId ?? DBNull.Value,
				(object)o.SalesRepId ?? DBNull.Value,
				(object)o.SaleBudgetScenarioId ?? DBNull.Value
			});
		}

		#endregion --- IBAFDataReader implementation ---
	}

	#endregion --- SaleBudgetDataReader ---

}
