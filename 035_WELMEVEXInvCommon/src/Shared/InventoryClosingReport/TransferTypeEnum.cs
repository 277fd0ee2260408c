/*
 * Transfer modes. The explicit values make default(TransferTypeEnum) ByDate rather than None.
 */
namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    public enum TransferTypeEnum
    {
        ByDate = 0,
        ByPeriod = 1,
        None = 2
    }
}
