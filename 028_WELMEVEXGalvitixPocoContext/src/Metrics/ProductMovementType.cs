/*
 * Holds product movement codes None, Sale, Credit, Purchase, Return, Adjustment and Transfer as
 * string constants prefixed 000 to 060 in steps of ten.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class ProductMovementType : SysEnumBase<ProductMovementType> 
	{
		public const string None = "000_NONE";
		public const string Sale = "010_SALE";
		public const string Credit = "020_CREDIT";
		public const string Purchase = "030_PURCHASE";
		public const string Return = "040_RETURN";
		public const string Adjustment = "050_ADJUSTMENT";
		public const string Transfer = "060_TRANSFER";


		public ProductMovementType() 
		{
		} 
	}
}
