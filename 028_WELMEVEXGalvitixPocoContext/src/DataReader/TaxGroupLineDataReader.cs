/*
 * Stores each TaxGroupLine given to AddPoco as a six-value row in the inherited rows list, linking
 * a TaxGroupId and a TaxCalculationId with two control account ids.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxGroupLineDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 6; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "TaxGroupId";
case 3: return "TaxCalculationId";
case 4: return "ClaimableControlAccountId";
case 5: return "CollectedControlAccountId";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            TaxGroupLine concrete = (TaxGroupLine)poco;
                        
            // None of the six values is mapped to DBNull.Value here; each is added to the row as
            // it is.
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.TaxGroupId,
concrete.TaxCalculationId,
concrete.ClaimableControlAccountId,
concrete.CollectedControlAccountId,
            });        
        }

        #endregion
    }
}
