/*
 * Holds product search codes None, BarCode, Supplier, Alias and Manufacturer as
 * underscore-separated string constants prefixed 000 to 040.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class ProductSearchType : SysEnumBase<ProductSearchType> 
	{
		public const string None = "000_NONE";
		public const string BarCode = "010_BAR_CODE";
		public const string Supplier = "020_SUPPLIER";
		public const string Alias = "030_ALIAS";
		public const string Manufacturer = "040_MANUFACTURER";


		public ProductSearchType() 
		{
		} 
	}
}
