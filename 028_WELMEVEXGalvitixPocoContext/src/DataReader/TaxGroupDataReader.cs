/*
 * Flattens each TaxGroup given to AddPoco into a fourteen-value row in the inherited rows list,
 * and names those columns by position through GetName, so names and values must stay in the same
 * order.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxGroupDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        /// <summary>
        /// 14 is Id, TimeStamp and Number, five Description columns, Shortcut, CurrencyId and
        /// NumberId, and the three Legacy columns at indices 11 to 13.
        /// </summary>
        public int FieldCount { get { return 14; } }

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
case 8: return "Shortcut";
case 9: return "CurrencyId";
case 10: return "NumberId";
case 11: return "LegacyCustomerTaxCode";
case 12: return "LegacyProductTaxCode";
case 13: return "LegacyApplyAtTransaction";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            TaxGroup concrete = (TaxGroup)poco;
                        
            // Eight values become DBNull.Value when null: the five descriptions, Shortcut and the
            // two Legacy tax codes. Id, TimeStamp, Number, CurrencyId, NumberId and
            // LegacyApplyAtTransaction are added as they are.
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
concrete.Shortcut ?? (object)DBNull.Value,
concrete.CurrencyId,
concrete.NumberId,
concrete.LegacyCustomerTaxCode ?? (object)DBNull.Value,
concrete.LegacyProductTaxCode ?? (object)DBNull.Value,
concrete.LegacyApplyAtTransaction,
            });        
        }

        #endregion
    }
}
