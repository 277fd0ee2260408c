/*
 * Holds one note with its title and description, plus Sequence and SupplierNumber values.
 */
namespace WELMEVEX.AP.Common.Shared.SupplierReport
{
    public class NoteLine
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public int Sequence { get; set; }
        public string SupplierNumber { get; set; }
    }
}
