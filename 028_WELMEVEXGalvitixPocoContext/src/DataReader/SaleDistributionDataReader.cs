/*
 * Maps SaleDistribution objects to seven-value rows in the inherited rows list. GetName gives the
 * column name for each array index, and FieldCount gives the row width.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SaleDistributionDataReader : BaseDataReader, IBAFDataReader
    {
        public SaleDistributionDataReader()
            : base()
        {
        }

        public int FieldCount
        {
            get { return 7; }
        }

        /// <summary>
        /// Unknown indices, negative or above 6, return string.Empty.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0:
                    return "Id";
                case 1:
                    return "TimeStamp";
                case 2:
                    return "Amount";
                case 3:
                    return "Sequence";
                case 4:
                    return "Value";
                case 5:
                    return "SalesRepId";
                case 6:
                    return "SaleId";
                default:
                    return string.Empty;
            }
        }

        public void AddPoco(IPoco poco)
        {
            var i = (SaleDistribution)poco;
            // Only Amount is converted to DBNull.Value when null. The other six values go in
            // unchanged, in the same order as GetName's cases.
            this.rows.Add(new object[]{
                i.Id, 
                i.TimeStamp, 
                (object)i.Amount ?? DBNull.Value, 
                i.Sequence, 
                i.Value, 
                i.SalesRepId, 
                i.SaleId, 
            });
        }
    }
}
