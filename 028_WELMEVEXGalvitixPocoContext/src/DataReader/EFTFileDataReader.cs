/*
 * Presents EFTFile objects as seventeen-column rows of a data reader. AddPoco casts each poco and
 * appends an object array to the inherited rows collection, and FieldCount and GetName describe
 * those columns by position. Most descriptive fields become DBNull.Value when null. Id, TimeStamp,
 * Transmission, Type, EFTId and CurrencyId are stored as read.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;

	[Serializable]
	public class EFTFileDataReader : BaseDataReader, IBAFDataReader
	{
		public EFTFileDataReader() : base()
		{
		}
		
		/// <summary>
		/// Must equal the GetName cases (0 to 16) and the values AddPoco writes; a new column needs
		/// all three changed together.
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
				return "Date";
				
			   case 3:
				return "Sequence";
				
			   case 4:
				return "Transmission";
				
			   case 5:
				return "Type";
				
			   case 6:
				return "AccountNumber";
				
			   case 7:
				return "BranchNumber";
				
			   case 8:
				return "DataCenter";
				
			   case 9:
				return "FileCreationNumber";
				
			   case 10:
				return "FileName";
				
			   case 11:
				return "InstitutionNumber";
				
			   case 12:
				return "OriginatorLongName";
				
			   case 13:
				return "OriginatorNumber";
				
			   case 14:
				return "OriginatorShortName";
				
			   case 15:
				// EFTId at index 15 and CurrencyId at index 16 are the last two values in
				// AddPoco's array.
				return "EFTId";

			   case 16:
				return "CurrencyId";
				
				// Any index outside 0 to 16 yields an empty name instead of an exception.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// Throws InvalidCastException for any other poco type.
			EFTFile eftfile = (EFTFile)poco;
            // Null values at indexes 2, 3 and 6 to 14 become DBNull.Value, and the object cast
            // gives both sides of ?? a common type. For example, a null FileName lands as DBNull
            // at index 10.
            rows.Add(new object[]
            {
                eftfile.Id,
                eftfile.TimeStamp,
                eftfile.Date ?? (object)DBNull.Value,
                eftfile.Sequence ?? (object)DBNull.Value,
                eftfile.Transmission,
                eftfile.Type,
                eftfile.AccountNumber ?? (object)DBNull.Value,
                eftfile.BranchNumber ?? (object)DBNull.Value,
                eftfile.DataCenter ?? (object)DBNull.Value,
                eftfile.FileCreationNumber ?? (object)DBNull.Value,
                eftfile.FileName ?? (object)DBNull.Value,
                eftfile.InstitutionNumber ?? (object)DBNull.Value,
                eftfile.OriginatorLongName ?? (object)DBNull.Value,
                eftfile.OriginatorNumber ?? (object)DBNull.Value,
                eftfile.OriginatorShortName ?? (object)DBNull.Value,
                eftfile.EFTId,
                eftfile.CurrencyId
            });
        }
		
	}
}
