/*
 * Read-only pricing view exposing cost, base-currency cost, price, precision, price list and a
 * promotion flag.
 */
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Inv.Common.Shared
{
    public interface IPriceCost
    {
        decimal BaseCurrencyCost { get; }

        decimal Cost { get; }

        int DecimalPrecision { get; }

        decimal Price { get; }

        PriceList priceList { get; }

        bool IsPromotion { get; }
    }
}
