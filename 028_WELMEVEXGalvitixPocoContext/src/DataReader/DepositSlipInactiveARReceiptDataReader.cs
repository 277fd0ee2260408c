/*
 * Presents DepositSlipInactiveARReceipt objects as three-column rows of a data reader: Id,
 * TimeStamp and ARReceiptId. There is no DepositSlipId column. AddPoco appends rows in the order
 * GetName names them.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

	[Serializable]
	public class DepositSlipInactiveARReceiptDataReader : BaseDataReader, IBAFDataReader
	{
		public DepositSlipInactiveARReceiptDataReader() : base()
		{
		}
		
		public new int FieldCount
		{ 
			get
			{
				return 3;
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
				return "ARReceiptId";
				
				// Indexes outside 0 to 2 return an empty name.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// A poco of another type throws InvalidCastException.
			DepositSlipInactiveARReceipt depositslipinactivear_receipt = (DepositSlipInactiveARReceipt)poco;
			// The three values are stored unchanged.
			rows.Add(new object[]{  
			depositslipinactivear_receipt.Id, 
			depositslipinactivear_receipt.TimeStamp, 
			depositslipinactivear_receipt.ARReceiptId});
		}
	}
}
