/*
 * Holds one phone number with extension and type, plus Sequence and SupplierNumber, with no
 * validation of any value.
 */
namespace WELMEVEX.AP.Common.Shared.SupplierReport
{
    public class PhoneLine
    {
        public string Number { get; set; }
        public string Extension { get; set; }
        public string Type { get; set; }
        public int Sequence { get; set; }
        public string SupplierNumber { get; set; }
    }
}
