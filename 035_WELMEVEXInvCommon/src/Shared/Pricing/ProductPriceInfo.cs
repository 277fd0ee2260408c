using System.Runtime.Serialization;

namespace WELMEVEX.Inv.Common.Shared.Pricing
{
    /// <summary>
    /// A product's price as IInventoryQueryService.GetCustomerPrices takes and returns it; listed among
    /// that contract's known types beside ProductPriceDetail. Nothing reads its members yet, so it holds none.
    /// </summary>
    [DataContract]
    public class ProductPriceInfo
    {
    }
}
