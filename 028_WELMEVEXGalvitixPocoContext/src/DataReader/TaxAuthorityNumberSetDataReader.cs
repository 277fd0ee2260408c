/*
 * Adds each TaxAuthorityNumberSet passed to AddPoco to the inherited rows list as a two-value row
 * holding only Id and TimeStamp.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class TaxAuthorityNumberSetDataReader : BaseDataReader, IDisposable, IBAFDataReader
    {
        /// <summary>
        /// Index 0 is Id and index 1 is TimeStamp, so GetName(2) or any higher index returns an
        /// empty string.
        /// </summary>
        public int FieldCount { get { return 2; } }

        public string GetName(int i)
        {
            switch (i)
            {
                case 0: return "Id";
case 1: return "TimeStamp";
                default: return string.Empty;
            }
        }
        
        #region AddPoco

        public void AddPoco(IPoco poco)
        {
            TaxAuthorityNumberSet concrete = (TaxAuthorityNumberSet)poco;
                        
            rows.Add(new object[]
            {
                concrete.Id,
concrete.TimeStamp,
            });        
        }

        #endregion
    }
}
