/*
 * Presents DeliveryCode objects as rows of a data reader. AddPoco flattens each object into an
 * object array and appends it to the inherited rows collection. FieldCount and GetName describe
 * the twelve columns by index, and position is the only link between a column name and its value.
 */
namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    using System;
    using System.Collections.Concurrent;
    using WELMEVEX.Core.Poco;
	[Serializable]
	public class DeliveryCodeDataReader : BaseDataReader, IBAFDataReader
	{
		public DeliveryCodeDataReader() : base()
		{
		}
		
		/// <summary>
		/// Declared with new, so it hides any base member of this name instead of overriding it;
		/// which one runs depends on the caller's static type.
		/// </summary>
		public new int FieldCount
		{ 
			get
			{
                return 12;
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
				return "IsActive";
				
			   case 4:
				return "Amount";
				
			   case 5:
				return "Description_0";
				
			   case 6:
				return "Description_1";
				
			   case 7:
				return "Description_2";
				
			   case 8:
				return "Description_3";
				
			   case 9:
				return "Description_4";
				
			   case 10:
				return "TaxExceptionId";
				
			   case 11:
				return "LegacyTaxCode";
				
				// Any index outside 0 to 11, negative ones included, yields an empty name instead
				// of throwing.
				default:
				return string.Empty;
			}
		}
				
		public override void AddPoco( IPoco poco )
		{
			// A poco of another type throws InvalidCastException here, and a null poco passes the
			// cast but fails on the first property read.
			DeliveryCode deliverycode = (DeliveryCode)poco;
			// The array order must match GetName, so index 5 holds Description_0. Null values
			// become DBNull.Value, and the object cast gives both sides of ?? a common type.
			rows.Add(new object[]{  
			deliverycode.Id, 
			deliverycode.TimeStamp, 
			deliverycode.Number, 
			deliverycode.IsActive, 
			deliverycode.Amount, 
			deliverycode.Description_0 ?? (object)DBNull.Value, 
			deliverycode.Description_1 ?? (object)DBNull.Value, 
			deliverycode.Description_2 ?? (object)DBNull.Value, 
			deliverycode.Description_3 ?? (object)DBNull.Value, 
			deliverycode.Description_4 ?? (object)DBNull.Value, 
			deliverycode.TaxExceptionId ?? (object)DBNull.Value, 
			deliverycode.LegacyTaxCode ?? (object)DBNull.Value});
		}
		
	}
}
