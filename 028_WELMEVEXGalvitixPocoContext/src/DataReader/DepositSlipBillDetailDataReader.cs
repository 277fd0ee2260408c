/*
 * Turns DepositSlipBillDetail objects into five-column rows of a data reader. AddPoco appends one
 * object array per call to the inherited rows collection, in the column order that GetName and
 * FieldCount report.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

	[Serializable]
	public class DepositSlipBillDetailDataReader : BaseDataReader, IBAFDataReader
	{
		public DepositSlipBillDetailDataReader() : base()
		{
		}
		
		public new int FieldCount
		{ 
			get
			{
				return 5;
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
				return "DepositSlipId";
				
			   case 3:
				return "Quantity";
				
			   case 4:
				return "Value";
				
				// Indexes outside 0 to 4 give an empty name.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// The cast throws for any other poco type. A null poco fails on the first property
			// read.
			DepositSlipBillDetail depositslipbilldetail = (DepositSlipBillDetail)poco;
			// Quantity at index 3 and Value at index 4 line up with GetName.
			rows.Add(new object[]{  
			depositslipbilldetail.Id, 
			depositslipbilldetail.TimeStamp, 
			depositslipbilldetail.DepositSlipId, 
			depositslipbilldetail.Quantity, 
			depositslipbilldetail.Value});
		}
	}
}
