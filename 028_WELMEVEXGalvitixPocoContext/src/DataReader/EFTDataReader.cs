/*
 * Exposes EFT objects as eight-column rows of a data reader. AddPoco appends one object array per
 * object to the inherited rows collection, in the column order that GetName and FieldCount report.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

	[Serializable]
	public class EFTDataReader : BaseDataReader, IBAFDataReader
	{
		public EFTDataReader() : base()
		{
		}
		
		/// <summary>
		/// Matches the eight GetName cases, 0 to 7.
		/// </summary>
		public new int FieldCount
		{ 
			get
			{
                return 8;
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
				return "AccountNumber";
				
			   case 3:
				return "BranchNumber";
				
			   case 4:
				return "DataCenter";
				
			   case 5:
				return "InstitutionNumber";
				
			   case 6:
				return "Sequence";

			   case 7:
				return "AccountId";
				
				// Indexes outside 0 to 7, negative ones included, return an empty name.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// A poco of another type throws InvalidCastException, and a null poco fails on the
			// first property read.
			EFT eft = (EFT)poco;
            // All eight values are stored as read, with no DBNull substitution, so index 7 holds
            // AccountId.
            rows.Add(new object[]
            {
                eft.Id,
                eft.TimeStamp,
                eft.AccountNumber,
                eft.BranchNumber,
                eft.DataCenter,
                eft.InstitutionNumber,
                eft.Sequence,
                eft.AccountId
            });
        }
		
	}
}
