/*
 * Declares four values, with Unused at 0 and the three UsedBy cases at 1 to 3.
 */
namespace WELMEVEX.AR.Common.Shared
{
	public enum CanChangeCurrencyStatusEnum
	{
		Unused,
		UsedByCustomers,
		UsedByEntry,
		UsedByReceipt
	}
}
