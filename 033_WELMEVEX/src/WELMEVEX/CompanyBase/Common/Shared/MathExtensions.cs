using System;

namespace WELMEVEX.CompanyBase.Common.Shared
{
    /// <summary>
    /// math extensions
    /// </summary>
    public static class MathExtensions
    {
        /// <summary>
        /// RoundAmount double
        /// </summary>
        /// <param name="value"></param>
        /// <param name="numberOfDigits"></param>
        /// <returns></returns>
        public static double RoundAmount(this double value, int numberOfDigits)
        {
            return RoundNumber(value, numberOfDigits);
        }

        /// <summary>
        /// RoundAmount decimal
        /// </summary>
        /// <param name="value"></param>
        /// <param name="numberOfDigits"></param>
        /// <returns></returns>
        public static decimal RoundAmount(this decimal value, int numberOfDigits = 2)
        {
            return RoundNumber(value, numberOfDigits);
        }

        /// <summary>
        /// Only double and decimal are handled; any other type throws NotImplementedException.
        /// </summary>
        private static T RoundNumber<T>(T valueToRound, int numberOfDigits)
        {
            // Midpoint values round away from zero, so 2.345 at two digits gives 2.35, and -2.345
            // gives -2.35.
            if (typeof(T) == typeof(double))
                return (T)Convert.ChangeType(Math.Round(Convert.ToDouble(valueToRound), numberOfDigits, MidpointRounding.AwayFromZero), typeof(T));
            if (typeof(T) == typeof(decimal))
                return (T)Convert.ChangeType(Math.Round(Convert.ToDecimal(valueToRound), numberOfDigits, MidpointRounding.AwayFromZero), typeof(T));

            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the value rounded according to the rounding mode
        /// </summary>
        /// <param name="value">The value to round</param>
        /// <param name="method">The rounding method</param>
        /// <returns></returns>
        public static decimal Round(this decimal value, RoundingMethods method)
        {
            decimal result = default(decimal);
            // Only TrueRounding is supported; any other method throws.
            switch (method)
            {
                case RoundingMethods.TrueRounding:
                    result = value.TrueRound();
                    break;
                default:
                    throw new NotImplementedException();
            }
            return result;
        }

        /// <summary>
        /// Arrondit une valeur à 0.05
        /// </summary>
        /// <param name="value">Valeur</param>
        /// <returns>Une valeur arrondit à 0.05</returns>
        private static decimal TrueRound(this decimal value)
        {
            // Builds 0.05 exactly as a decimal (5 scaled by 10^-2).
            decimal nickel = new decimal(5, 0, 0, false, 2);
            decimal diviser_par_nickel = value / nickel;
            // Midpoint values round away from zero, so a quotient ending in exactly .5
            // goes to the next integer. Example: 1.025 / 0.05 = 20.5, which rounds to 21 and gives
            // 1.05.
            decimal arrondi = Math.Round(diviser_par_nickel, MidpointRounding.AwayFromZero);
            return arrondi * nickel;
        }
    }
}
