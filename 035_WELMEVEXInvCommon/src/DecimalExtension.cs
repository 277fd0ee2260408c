/*
 * Rounds a decimal up by one unit in its last nonzero place: whole numbers grow by 1, and
 * fractional values grow by the smallest step their written digits show.
 */
namespace WELMEVEX.Inv.Common
{
    using System;
    using System.Linq;

    /// <summary>
    /// Decimal Extension.
    /// </summary>
    public static class DecimalExtension
    {
        /// <summary>
        /// To increment the last digit.
        /// </summary>
        /// <param name="value">The decimal value.</param>
        /// <returns>Value.</returns>
        public static decimal IncrementLastDigit(this decimal value)
        {
            var aux = value;
            // The fractional part keeps the operand's scale, so 1.250m gives 0.250, and the scan
            // below skips that trailing zero.
            decimal fractionalPart = (value - Math.Truncate(value));

            if (fractionalPart == 0)
            {
                aux += 1;
            }
            else
            {
                var fractionalAsString = Math.Abs(fractionalPart).ToString().ToArray();
                for (var i = fractionalAsString.Length - 1; i >= 0; i--)
                {
                    if (fractionalAsString[i] != '0')
                    {
                        // Index i counts the leading "0." so the digit at i sits at 10^-(i-1); for
                        // 0.25 the '5' at i=3 adds 0.01, turning 1.25 into 1.26.
                        aux += 1m / (decimal)Math.Pow(10, i - 1);
                        break;
                    }
                }
            }

            return aux;
        }
    }
}
