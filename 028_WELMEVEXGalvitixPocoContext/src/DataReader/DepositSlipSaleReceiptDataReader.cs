/*
 * Presents DepositSlipSaleReceipt objects as four-column rows of a data reader, each linking a
 * DepositSlipId to a SaleReceiptId. AddPoco fills the inherited rows in the column order given by
 * GetName.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

	[Serializable]
	public class DepositSlipSaleReceiptDataReader : BaseDataReader, IBAFDataReader
	{
		public DepositSlipSaleReceiptDataReader() : base()
		{
		}
		
		public new int FieldCount
		{ 
			get
			{
				return 4;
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
				return "SaleReceiptId";
				
				// Indexes other than 0 to 3 give an empty name.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// Another poco type throws InvalidCastException, and a null poco fails on the first
			// property read.
			DepositSlipSaleReceipt depositslipsale_receipt = (DepositSlipSaleReceipt)poco;
			// The four values go in as read.
			rows.Add(new object[]{  
			depositslipsale_receipt.Id, 
			depositslipsale_receipt.TimeStamp, 
			depositslipsale_receipt.DepositSlipId, 
			depositslipsale_receipt.SaleReceiptId});
		}
	}
}
