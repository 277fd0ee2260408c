/*
 * Turns each SupplierProductPrice given to AddPoco into a seven-value row in the inherited rows
 * list, and names those columns by position through FieldCount and GetName, so the order of names
 * must match the order of values.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class SupplierProductPriceDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 7; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "Quantity";
case 3: return "Price";
case 4: return "EffectiveDate";
case 5: return "SupplierProductId";
case 6: return "IsDefault";
                // Any index outside 0 to 6, such as 7, returns an empty name instead of throwing.
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            SupplierProductPrice concrete = (SupplierProductPrice)poco;
                        
            // A null SupplierProductId is stored as DBNull.Value, while the other six values are
            // added as they are.
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.Quantity,
concrete.Price,
concrete.EffectiveDate,
concrete.SupplierProductId ?? (object)DBNull.Value,
concrete.IsDefault,
            });        
        }

        #endregion
    }
}
