/*
 * Holds one phone entry as a plain settable record: number, extension, type and an integer
 * sequence.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.PurchaseRecordReport
{
    public class PhoneLine
    {
        public PhoneLine()
        {

        }

        public string Number { get; set; }
        public string Extension { get; set; }
        public string Type { get; set; }
        public int Sequence { get; set; }
    }
}
