/*
 * Reuses the four codes inherited from InternalProductType without adding any of its own.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class ProductType : InternalProductType<ProductType>
	{
		public ProductType() 
		{
		} 
	}
}
