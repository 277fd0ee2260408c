/*
 * Holds the values for one printed label, all as strings. Because Price and Date are text rather
 * than numbers or dates, any formatting has to happen before they are set.
 */
namespace WELMEVEX.Inv.Common.Shared.LabelReport
{
    public class LabelReportLine
    {
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public string CUP { get; set; }
        public string Date { get; set; }
        public string Reference { get; set; }
        public string Location { get; set; }
        public string Price { get; set; }
        public string CostCode { get; set; }
        public string BarCode { get; set; }
        public string ProductCategoryNumber { get; set; }
        public string ProductUnitCode { get; set; }
    }
}
