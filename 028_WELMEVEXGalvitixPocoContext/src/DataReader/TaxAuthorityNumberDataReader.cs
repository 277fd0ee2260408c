/*
 * Converts each TaxAuthorityNumber passed to AddPoco into a five-value row in the inherited rows
 * list, named column by column through GetName.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxAuthorityNumberDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 5; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "Number";
case 3: return "TaxId";
case 4: return "TaxAuthorityNumberSetId";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            TaxAuthorityNumber concrete = (TaxAuthorityNumber)poco;
                        
            // TaxAuthorityNumberSetId is the only value turned into DBNull.Value when null; Id,
            // TimeStamp, Number and TaxId are added as they are.
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.Number,
concrete.TaxId,
concrete.TaxAuthorityNumberSetId ?? (object)DBNull.Value,
            });        
        }

        #endregion
    }
}
