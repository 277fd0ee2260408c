/*
 * Exposes DepositSlip objects as seventeen-column rows of a data reader. AddPoco casts each poco
 * and appends an object array to the inherited rows collection. FieldCount and GetName describe
 * the same columns by position. Optional links and dates are stored as DBNull.Value when unset, so
 * consumers see database nulls in those columns.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;
	[Serializable]
	public class DepositSlipDataReader : BaseDataReader, IBAFDataReader
	{
		public DepositSlipDataReader() : base()
		{
		}
		
		/// <summary>
		/// Must equal the number of GetName cases (0 to 16) and of values AddPoco writes per row.
		/// </summary>
		public new int FieldCount
		{ 
			get
			{
                return 17;
			}
		}  
		
		public new string GetName( int i )
		{
			switch (i)
			{
			   case 0:
				return "Id";
				
			   case 1:
				return "TimeStamp";
				
			   case 2:
				return "Number";
				
			   case 3:
				return "Date";
				
			   case 4:
				return "ExchangeRate";
				
			   case 5:
				return "BankAccountId";
				
			   case 6:
				return "Total";
				
			   case 7:
				return "ChangeAmount";
				
			   case 8:
				return "ARAccountingSetupId";
				
			   case 9:
				return "IsPaymentIncluded";
				
			   case 10:
				return "IsDepositIncluded";
				
			   case 11:
				return "IsReimbursementIncluded";
				
			   case 12:
				return "StartDate";
				
			   case 13:
				return "EndDate";
				
			   case 14:
				return "DepositSlipState";
				
			   case 15:
				return "TotalDeposit";
				
			   case 16:
				return "DiffAmount";
				
				// Indexes outside 0 to 16, negative ones included, return an empty name.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// Another poco type throws InvalidCastException here.
			DepositSlip depositslip = (DepositSlip)poco;
			// Null BankAccountId, ARAccountingSetupId, StartDate and EndDate become DBNull.Value.
			// The other thirteen values are stored as read, so index 14 holds DepositSlipState as
			// the object supplies it.
			rows.Add(new object[]{  
			depositslip.Id, 
			depositslip.TimeStamp, 
			depositslip.Number, 
			depositslip.Date, 
			depositslip.ExchangeRate, 
			depositslip.BankAccountId ?? (object)DBNull.Value, 
			depositslip.Total, 
			depositslip.ChangeAmount, 
			depositslip.ARAccountingSetupId ?? (object)DBNull.Value, 
			depositslip.IsPaymentIncluded, 
			depositslip.IsDepositIncluded, 
			depositslip.IsReimbursementIncluded, 
			depositslip.StartDate ?? (object)DBNull.Value, 
			depositslip.EndDate ?? (object)DBNull.Value, 
			depositslip.DepositSlipState, 
			depositslip.TotalDeposit, 
			depositslip.DiffAmount});
		}
		
	}
}
