/*
 * Plain, non-serialized holder for an IGRF section's title, total description, order and IGRF
 * number bounds.
 */
namespace WELMEVEX.Accounting.Common
{
	public class IGRFSectionInfo
	{
		public string Title { get; set; }
		public string DescriptionTotal { get; set; }
		public int Order { get; set; }
		public int MinIGRFNumber { get; set; }
		public int MaxIGRFNumber { get; set; }
		public string MaxIGRFNumberDescription { get; set; }
	}
}
