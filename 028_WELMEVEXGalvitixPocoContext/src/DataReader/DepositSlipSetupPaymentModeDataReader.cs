/*
 * Exposes DepositSlipSetupPaymentMode objects as four-column rows of a data reader, each pairing a
 * DepositSlipSetupId with a PaymentModeId. AddPoco appends one array per object, in the order
 * GetName names the columns.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;
    
	[Serializable]
	public class DepositSlipSetupPaymentModeDataReader : BaseDataReader, IBAFDataReader
	{
		public DepositSlipSetupPaymentModeDataReader() : base()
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
				return "DepositSlipSetupId";
				
			   case 3:
				return "PaymentModeId";
				
				// Indexes outside 0 to 3 return an empty name.
				default:
				return string.Empty;
			}
		}		
						
		public override void AddPoco( IPoco poco )
		{
			// A poco of another type throws InvalidCastException, and a null poco fails on the
			// first property read.
			DepositSlipSetupPaymentMode depositslipsetuppayment_mode = (DepositSlipSetupPaymentMode)poco;
			// Values are stored as read, with no DBNull substitution.
			rows.Add(new object[]{  
			depositslipsetuppayment_mode.Id, 
			depositslipsetuppayment_mode.TimeStamp, 
			depositslipsetuppayment_mode.DepositSlipSetupId, 
			depositslipsetuppayment_mode.PaymentModeId});
		}
	}
}
