/*
 * Exposes DepositSlipARReceipt objects as four-column rows of a data reader, pairing each row's Id
 * and TimeStamp with its DepositSlipId and ARReceiptId. AddPoco builds the rows in the order
 * GetName names them.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

	[Serializable]
	public class DepositSlipARReceiptDataReader : BaseDataReader, IBAFDataReader
	{
		public DepositSlipARReceiptDataReader() : base()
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
				return "ARReceiptId";
				
				// Any index other than 0 to 3 returns an empty name.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// Throws InvalidCastException on any other poco type; the four values go in unchanged,
			// with no DBNull substitution.
			DepositSlipARReceipt depositslipar_receipt = (DepositSlipARReceipt)poco;
			rows.Add(new object[]{  
			depositslipar_receipt.Id, 
			depositslipar_receipt.TimeStamp, 
			depositslipar_receipt.DepositSlipId, 
			depositslipar_receipt.ARReceiptId});
		}
	}
}
