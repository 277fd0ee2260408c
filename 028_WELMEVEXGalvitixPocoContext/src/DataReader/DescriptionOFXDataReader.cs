/*
 * Presents DescriptionOFX objects as four-column rows of a data reader: Id, TimeStamp, Description
 * and AccountId. AddPoco builds the rows in GetName's order.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;
	[Serializable]
	public class DescriptionOFXDataReader : BaseDataReader, IBAFDataReader
	{
		public DescriptionOFXDataReader() : base()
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
				return "Description";
				
			   case 3:
				return "AccountId";
				
				// Indexes outside 0 to 3 give an empty name.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// A poco of another type throws InvalidCastException.
			DescriptionOFX descriptionofx = (DescriptionOFX)poco;
			// Description and AccountId go in unchanged, with no DBNull substitution.
			rows.Add(new object[]{  
			descriptionofx.Id, 
			descriptionofx.TimeStamp, 
			descriptionofx.Description, 
			descriptionofx.AccountId});
		}
		
	}
}
