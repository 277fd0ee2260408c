/*
 * Serializable address record that stores province, street type and direction codes, area, street
 * and city as freely settable strings.
 */
using System;

namespace WELMEVEX.Core.QuaneNex.Provider.Common
{
    [Serializable]
    public class Jalsadex_PCDB
    {
        public Jalsadex_PCDB()
        { }

        public string Province { get; set; }

        public string StreetTypeCode { get; set; }

        public string StreetDirCode { get; set; }

        public string AreaName { get; set; }

        public string Street { get; set; }

        public string City { get; set; }
    }
}
