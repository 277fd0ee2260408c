/*
 * Flattens each Tax given to AddPoco into a twenty-two-value row in the inherited rows list, and
 * names the columns by position through GetName. The five numbered copies each of Description,
 * Abbreviation and ShortAbbreviation take their own columns.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        /// <summary>
        /// 22 comes from Id, TimeStamp, Number and TaxationNumber (4), five Description and five
        /// Abbreviation columns (14), CurrencyId and the two default control account ids (17), and
        /// five ShortAbbreviation columns (22).
        /// </summary>
        public int FieldCount { get { return 22; } }

        /// <summary>
        /// Indices 4 to 8 map to Description_0 to Description_4, 9 to 13 map to Abbreviation_0 to
        /// Abbreviation_4, and 17 to 21 map to ShortAbbreviation_0 to ShortAbbreviation_4.
        /// </summary>
        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "Number";
case 3: return "TaxationNumber";
case 4: return "Description_0";
case 5: return "Description_1";
case 6: return "Description_2";
case 7: return "Description_3";
case 8: return "Description_4";
case 9: return "Abbreviation_0";
case 10: return "Abbreviation_1";
case 11: return "Abbreviation_2";
case 12: return "Abbreviation_3";
case 13: return "Abbreviation_4";
case 14: return "CurrencyId";
case 15: return "DefaultClaimableControlAccountId";
case 16: return "DefaultCollectedControlAccountId";
case 17: return "ShortAbbreviation_0";
case 18: return "ShortAbbreviation_1";
case 19: return "ShortAbbreviation_2";
case 20: return "ShortAbbreviation_3";
case 21: return "ShortAbbreviation_4";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            Tax concrete = (Tax)poco;
                        
            // Id, TimeStamp, Number and CurrencyId are added as they are, and each of the other
            // eighteen values is replaced by DBNull.Value when null.
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.Number,
concrete.TaxationNumber ?? (object)DBNull.Value,
concrete.Description_0 ?? (object)DBNull.Value,
concrete.Description_1 ?? (object)DBNull.Value,
concrete.Description_2 ?? (object)DBNull.Value,
concrete.Description_3 ?? (object)DBNull.Value,
concrete.Description_4 ?? (object)DBNull.Value,
concrete.Abbreviation_0 ?? (object)DBNull.Value,
concrete.Abbreviation_1 ?? (object)DBNull.Value,
concrete.Abbreviation_2 ?? (object)DBNull.Value,
concrete.Abbreviation_3 ?? (object)DBNull.Value,
concrete.Abbreviation_4 ?? (object)DBNull.Value,
concrete.CurrencyId,
concrete.DefaultClaimableControlAccountId ?? (object)DBNull.Value,
concrete.DefaultCollectedControlAccountId ?? (object)DBNull.Value,
concrete.ShortAbbreviation_0 ?? (object)DBNull.Value,
concrete.ShortAbbreviation_1 ?? (object)DBNull.Value,
concrete.ShortAbbreviation_2 ?? (object)DBNull.Value,
concrete.ShortAbbreviation_3 ?? (object)DBNull.Value,
concrete.ShortAbbreviation_4 ?? (object)DBNull.Value,
            });        
        }

        #endregion
    }
}
