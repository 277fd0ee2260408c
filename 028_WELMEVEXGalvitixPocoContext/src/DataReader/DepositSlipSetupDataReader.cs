/*
 * Exposes DepositSlipSetup objects as sixteen-column rows of a data reader. AddPoco casts each
 * poco and appends an object array to the inherited rows collection. FieldCount and GetName
 * describe the columns by position. The period, accounting batch, cash difference account and
 * default deposit slip links become DBNull.Value when unset, while the eight display and print
 * flags are copied as read.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

	[Serializable]
	public class DepositSlipSetupDataReader : BaseDataReader, IBAFDataReader
	{
		public DepositSlipSetupDataReader() : base()
		{
		}
		
		/// <summary>
		/// Must equal the sixteen GetName cases (0 to 15) and the sixteen values written per row;
		/// adding a column means changing all three together.
		/// </summary>
		public new int FieldCount
		{ 
			get
			{
                return 16;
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
				return "TransfertToGLType";
				
			   case 3:
				return "TransfertPeriodId";
				
			   case 4:
				return "TransfertAccountingBatchId";
				
			   case 5:
				return "CashDifferenceAccountId";
				
			   case 6:
				return "IsActive";
				
			   case 7:
				// Index 7 is the last nullable link. Indexes 8 to 15 are the flag columns.
				return "DefaultDepositSlipId";

			   case 8:
				return "IsCustomerNumberDisplayed";

			   case 9:
				return "IsTransactionNumberDisplayed";

			   case 10:
				return "IsDescriptionDisplayed";

			   case 11:
				return "IsPaymentModeDisplayed";

			   case 12:
				return "IsSummaryReportPrinted";

			   case 13:
				return "IsSummaryCashPrinted";

			   case 14:
				return "IsSummaryEntryPrinted";

			   case 15:
				return "IsDetailledReportPrinted";

				// Any index outside 0 to 15 returns an empty name instead of throwing.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// Throws InvalidCastException for any other poco type.
			DepositSlipSetup depositslipsetup = (DepositSlipSetup)poco;
			// Null values at indexes 3, 4, 5 and 7 become DBNull.Value. The cast to object lets ??
			// mix them with DBNull.
			rows.Add(new object[]{  
			depositslipsetup.Id, 
			depositslipsetup.TimeStamp, 
			depositslipsetup.TransfertToGLType, 
			depositslipsetup.TransfertPeriodId ?? (object)DBNull.Value, 
			depositslipsetup.TransfertAccountingBatchId ?? (object)DBNull.Value, 
			depositslipsetup.CashDifferenceAccountId ?? (object)DBNull.Value, 
			depositslipsetup.IsActive, 
			depositslipsetup.DefaultDepositSlipId ?? (object)DBNull.Value, 
			depositslipsetup.IsCustomerNumberDisplayed,
			depositslipsetup.IsTransactionNumberDisplayed,
			depositslipsetup.IsDescriptionDisplayed,
			depositslipsetup.IsPaymentModeDisplayed,
			depositslipsetup.IsSummaryReportPrinted,
			depositslipsetup.IsSummaryCashPrinted,
			depositslipsetup.IsSummaryEntryPrinted,
			depositslipsetup.IsDetailledReportPrinted});
		}	
	}
}
