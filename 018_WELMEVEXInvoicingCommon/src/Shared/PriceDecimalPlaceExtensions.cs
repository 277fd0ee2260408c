/*
 * Maps a count of price decimal places, 0 through 4, to the matching price-decimal-place code
 * string.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class PriceDecimalPlaceExtensions
    {
        public static string ToDecimalPlaceType(this int numberOfDecimal)
        {
            string priceDecimalPlace;

            switch (numberOfDecimal)
            {
                case 0:
                    priceDecimalPlace = "010_ZERO";
                    break;
                case 1:
                    priceDecimalPlace = "020_ONE";
                    break;
                case 2:
                    priceDecimalPlace = "030_TWO";
                    break;
                case 3:
                    priceDecimalPlace = "040_THREE";
                    break;
                case 4:
                    priceDecimalPlace = "050_FOUR";
                    break;
                // Counts outside 0–4, such as 5 or −1, fall back to the two-place code, so every
                // input yields a code.
                default:
                    priceDecimalPlace = "030_TWO";
                    break;
            }

            return priceDecimalPlace;
        }
    }
}
