/*
 * Turns UnitConversion objects into eleven-value rows for an IDataReader, with GetName naming the
 * columns in the order AddPoco fills them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class UnitConversionDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public UnitConversionDataReader() : base()
        {
        }
        

        /// <summary>
        /// Must stay equal to the number of names in GetName and the number of entries added per
        /// row in AddPoco.
        /// </summary>
        public int FieldCount { get { return 11; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "IsWidthUsed";
                case 3: return "IsLengthUsed";
                case 4: return "IsThicknessUsed";
                case 5: return "IsQuantityUsed";
                case 6: return "Factor";
                case 7: return "UnitFromId";
                case 8: return "UnitToId";
                case 9: return "IsDivision";
                case 10: return "ProductId";
				// Indexes outside 0 to 10 give an empty name.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            var c = (UnitConversion) poco;

            // Only ProductId, the last column at 10, becomes DBNull.Value when null; the four
            // flags, Factor, both unit ids and IsDivision go in unchanged.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
				c.IsWidthUsed,
				c.IsLengthUsed,
				c.IsThicknessUsed,
				c.IsQuantityUsed,
				c.Factor,
				c.UnitFromId,
				c.UnitToId,
				c.IsDivision,
   				c.ProductId ?? (object) DBNull.Value
            });
		}
	}
}
