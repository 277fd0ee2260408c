/*
 * Turns TaxRate objects into fourteen-value rows, with GetName and FieldCount describing the
 * columns in the same order that AddPoco fills them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxRateDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public TaxRateDataReader() : base()
        {
        }
        

        /// <summary>
        /// Must match both the number of names in GetName and the length of each row built in
        /// AddPoco, here indexes 0 to 13.
        /// </summary>
        public int FieldCount { get { return 14; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "TaxId";
                case 3: return "Sequence";
                case 4: return "Rate";
                case 5: return "CreditRate";
                case 6: return "MinimumAmount";
                case 7: return "MaximumAmount";
                case 8: return "Description_0";
                case 9: return "Description_1";
                case 10: return "Description_2";
                case 11: return "Description_3";
                case 12: return "Description_4";
                case 13: return "NumberId";
				// Indexes outside 0 to 13, negatives included, get an empty name instead of an
				// exception.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            // A poco of any other type throws InvalidCastException here.
            var c = (TaxRate) poco;

            // Position equals column index, so Description_0 at 8 matches GetName(8); a null
            // description is stored as DBNull.Value.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
				c.TaxId,
				c.Sequence,
   				c.Rate,
				c.CreditRate,
   				c.MinimumAmount,
				c.MaximumAmount,
   				c.Description_0 ?? (object) DBNull.Value,
				c.Description_1 ?? (object) DBNull.Value,
				c.Description_2 ?? (object) DBNull.Value,
				c.Description_3 ?? (object) DBNull.Value,
				c.Description_4 ?? (object) DBNull.Value,
                c.NumberId
            });
		}
	}
}
