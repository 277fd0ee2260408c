/*
 * Holds one titled note value, linked to its customer through CustomerId, Guid.Empty when unset.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.CustomerListReport
{
    public class NoteLine
    {
        public NoteLine()
        {
        }

        public string Title { get; set; }

        public string Value { get; set; }

        public Guid CustomerId { get; set; }
    }
}
