/*
 * Declares twelve month values numbered 0 to 11 by default, followed by Total at 12.
 */
namespace WELMEVEX.AR.Common.Shared.SaleBudget
{
	public enum DataMonths
	{
		January,
		February,
		March,
		April,
		May,
		June,
		July,
		August,
		September,
		October,
		November,
		December,
		Total
	}
}
