/*
 * Holds one email entry: its type text, address, a string type id and an integer Sequence.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.CustomerListReport
{
    public class EMailLine
    {
        public EMailLine()
        {
        }

        public string Type { get; set; }

        public string Address { get; set; }

        public string EmailTypeId { get; set; }

        public int Sequence { get; set; }
    }
}
