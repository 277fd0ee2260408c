/*
 * Turns each TaxExemption given to AddPoco into a five-value row in the inherited rows list, with
 * GetName naming the columns by position.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxExemptionDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 5; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "ExemptionNumber";
case 3: return "TaxId";
case 4: return "CustomerId";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            TaxExemption concrete = (TaxExemption)poco;
                        
            // CustomerId is the only value turned into DBNull.Value when null; the other four are
            // added as they are.
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.ExemptionNumber,
concrete.TaxId,
concrete.CustomerId ?? (object)DBNull.Value,
            });        
        }

        #endregion
    }
}
