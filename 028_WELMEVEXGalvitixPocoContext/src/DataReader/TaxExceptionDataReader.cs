/*
 * Stores each TaxException given to AddPoco as a nine-value row in the inherited rows list, with
 * GetName naming the same columns by position.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxExceptionDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        /// <summary>
        /// 9 is Id, TimeStamp and Number, the five Description columns at indices 3 to 7, and
        /// NumberId at index 8.
        /// </summary>
        public int FieldCount { get { return 9; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "Number";
case 3: return "Description_0";
case 4: return "Description_1";
case 5: return "Description_2";
case 6: return "Description_3";
case 7: return "Description_4";
case 8: return "NumberId";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            TaxException concrete = (TaxException)poco;
                        
            // Only the five descriptions become DBNull.Value when null; Id, TimeStamp, Number and
            // NumberId are added as they are.
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.Number,
concrete.Description_0 ?? (object)DBNull.Value,
concrete.Description_1 ?? (object)DBNull.Value,
concrete.Description_2 ?? (object)DBNull.Value,
concrete.Description_3 ?? (object)DBNull.Value,
concrete.Description_4 ?? (object)DBNull.Value,
concrete.NumberId,
            });        
        }

        #endregion
    }
}
