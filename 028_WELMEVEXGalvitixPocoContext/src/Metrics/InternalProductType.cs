/*
 * Shares four product type codes through an abstract generic base with a protected constructor;
 * derived types such as ProductType reach the codes by their own name.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public abstract class InternalProductType<T> : SysEnumBase<T>
	{
		public const string None = "000_NONE";
		public const string Regular = "010_REGULAR";
		public const string Service = "020_SERVICE";
		public const string Kit = "030_KIT";

		protected InternalProductType() 
		{
		} 
	}
}
