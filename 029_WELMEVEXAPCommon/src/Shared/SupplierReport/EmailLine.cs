/*
 * Holds one email address with its type and an integer Sequence.
 */
namespace WELMEVEX.AP.Common.Shared.SupplierReport
{
    public class EmailLine
    {
        public string Address { get; set; }
        public string Type { get; set; }
        public int Sequence { get; set; }
    }
}
