/*
 * Turns each TaxCalculation given to AddPoco into a seven-value row in the inherited rows list,
 * with GetName naming the columns by position.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxCalculationDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 7; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "TaxRateId";
case 3: return "Sequence";
case 4: return "CalculationMethod";
case 5: return "IsTaxable";
case 6: return "Amount";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            // Any other IPoco type throws InvalidCastException here, before rows.Add runs, so a
            // failed call leaves rows unchanged.
            TaxCalculation concrete = (TaxCalculation)poco;
                        
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.TaxRateId,
concrete.Sequence,
concrete.CalculationMethod,
concrete.IsTaxable,
concrete.Amount,
            });        
        }

        #endregion
    }
}
