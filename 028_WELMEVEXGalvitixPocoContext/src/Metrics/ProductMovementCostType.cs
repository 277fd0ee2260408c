/*
 * Holds seven product movement cost codes as string constants, 000_NONE through 060_NO_LAST_COST;
 * NoLastCost and LastCost are separate values, 060 and 010, so they never compare equal.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class ProductMovementCostType : SysEnumBase<ProductMovementCostType> 
	{
		public const string None = "000_NONE";
		public const string LastCost = "010_LAST_COST";
		public const string AverageCost = "020_AVERAGE_COST";
		public const string FIFO = "030_FIFO";
		public const string NextCost = "040_NEXT_COST";
		public const string UserProvidedCost = "050_USER_PROVIDED_COST";
		public const string NoLastCost = "060_NO_LAST_COST";


		public ProductMovementCostType() 
		{
		} 
	}
}
