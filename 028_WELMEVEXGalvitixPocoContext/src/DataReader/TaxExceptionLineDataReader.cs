/*
 * Adds each TaxExceptionLine given to AddPoco as a four-value row in the inherited rows list,
 * pairing a TaxExceptionId with a TaxCalculationId.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxExceptionLineDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 4; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "TaxExceptionId";
case 3: return "TaxCalculationId";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            // Any other IPoco type throws InvalidCastException here, before a row is added.
            TaxExceptionLine concrete = (TaxExceptionLine)poco;
                        
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.TaxExceptionId,
concrete.TaxCalculationId,
            });        
        }

        #endregion
    }
}
