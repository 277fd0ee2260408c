/*
 * Enumerates three entity kinds for timelines: customer, supplier and product.
 */
namespace WELMEVEX.CRM.Common.Shared.TimeLine
{
    public enum TimeLineEntityTypes
    {
        Customer,
        Supplier,
        Product
    }
}
