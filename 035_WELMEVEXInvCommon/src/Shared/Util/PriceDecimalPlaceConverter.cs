/*
 * Maps a coded price decimal-place setting to its digit count, from 0 to 4, and throws for any
 * other code.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.Util
{
    public static class PriceDecimalPlaceConverter
    {
        public static int Convert(string priceDecimalPlace)
        {
            switch (priceDecimalPlace)
            {
                case "010_ZERO":
                    return 0;

                case "020_ONE":
                    return 1;

                case "030_TWO":
                    return 2;

                case "040_THREE":
                    return 3;

                case "050_FOUR":
                    return 4;

                default:
                    // Any unlisted value ends here, including null and codes that differ only in
                    // letter case; the exception carries no message.
                    throw new ArgumentException();
            }
        }
    }
}
