/*
 * Adds each TaxGroupRegion given to AddPoco as a four-value row in the inherited rows list,
 * pairing a RegionId with a TaxGroupId.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxGroupRegionDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        public int FieldCount { get { return 4; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
case 2: return "RegionId";
case 3: return "TaxGroupId";
                // Indices outside 0 to 3 return an empty name instead of throwing.
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            TaxGroupRegion concrete = (TaxGroupRegion)poco;
                        
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
concrete.RegionId,
concrete.TaxGroupId,
            });        
        }

        #endregion
    }
}
