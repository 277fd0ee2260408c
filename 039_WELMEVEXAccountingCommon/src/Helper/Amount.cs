namespace WELMEVEX.Accounting.Common.Helper
{
    using System;

    /// <summary>
    /// Provides all amount related methods.
    /// </summary>
    public static class Amount
    {
        #region Public Methods

        /// <summary>
        /// Calculates the difference between the 2 given amounts.
        /// </summary>
        /// <param name="amount1">The first value to use.</param>
        /// <param name="amount2">The value to subtract from the first value.</param>
        /// <returns>The difference in between the given amounts.</returns>
        public static decimal? GetDifferenceOrDefault(decimal amount1, decimal amount2)
        {
            // Throws OverflowException when the result falls outside the range of decimal, for
            // example MaxValue minus -1.
            return decimal.Subtract(amount1, amount2);
        }

        /// <summary>
        /// Calculates the difference between the 2 given amounts.
        /// </summary>
        /// <param name="amount1">The first value to use.</param>
        /// <param name="amount2">The value to subtract from the first value.</param>
        /// <returns>The difference in between the given amounts.</returns>
        public static decimal GetDifference(decimal amount1, decimal amount2)
        {
            // The result is never null at this point, so the ?? 0 fallback never takes effect.
            return GetDifferenceOrDefault(amount1, amount2) ?? 0;
        }

        /// <summary>
        /// Calculates the difference between the 2 given amounts, returning default(decimal?) if at least one is null.
        /// </summary>
        /// <param name="amount1">The first value to use.</param>
        /// <param name="amount2">The value to subtract from the first value.</param>
        /// <returns>The difference in between the given amounts.</returns>
        public static decimal? GetDifferenceOrDefault(decimal? amount1, decimal? amount2)
        {
            // If either value is missing, the result is null rather than zero, so that absent data
            // stays distinct from a zero difference.
            return amount1.HasValue && amount2.HasValue ? GetDifferenceOrDefault(amount1.Value, amount2.Value) : default(decimal?);
        }

        /// <summary>
        /// Calculates the percentage difference between the 2 given amounts, returning default(decimal?) if the second one is zero.
        /// </summary>
        /// <param name="amount1">The first value to use.</param>
        /// <param name="amount2">The value to subtract from the first value.</param>
        /// <returns>The percentage difference in between the given amounts.</returns>
        public static decimal? GetPercentageDifferenceOrDefault(decimal amount1, decimal amount2)
        {
            // Dividing by the absolute value keeps the sign of the change when the base is
            // negative: 150 against -100 gives (150 - -100) / 100 * 100 = 250.
            return amount2.IsEqualToZero() ? default(decimal?) : (amount1 - amount2) / Math.Abs(amount2) * 100;
        }

        /// <summary>
        /// Calculates the percentage difference between the 2 given amounts, returning 0 if the second one is zero.
        /// </summary>
        /// <param name="amount1">The first value to use.</param>
        /// <param name="amount2">The value to subtract from the first value.</param>
        /// <returns>The percentage difference in between the given amounts.</returns>
        public static decimal GetPercentageDifference(decimal amount1, decimal amount2)
        {
            // A zero base gives 0 here, so a missing percentage cannot be told apart from a real 0
            // %.
            return GetPercentageDifferenceOrDefault(amount1, amount2) ?? 0;
        }

        /// <summary>
        /// Calculates the percentage difference between the 2 given amounts, returning default(decimal?) if at least one is null.
        /// </summary>
        /// <param name="amount1">The first value to use.</param>
        /// <param name="amount2">The value to subtract from the first value.</param>
        /// <returns>The percentage difference in between the given amounts.</returns>
        public static decimal? GetPercentageDifferenceOrDefault(decimal? amount1, decimal? amount2)
        {
            // Null in either argument gives null, and so does a zero second value through the
            // inner overload.
            return amount1.HasValue && amount2.HasValue ? GetPercentageDifferenceOrDefault(amount1.Value, amount2.Value) : default(decimal?);
        }

        /// <summary>
        /// Rounds the provided amount based on the provided number of decimals.
        /// </summary>
        /// <param name="amount">Amount to be rounded.</param>
        /// <param name="decimals">Number of decimals.</param>
        /// <returns>The rounded amount.</returns>
        public static decimal Round(decimal amount, int decimals = 2)
        {
            // Midpoints round away from zero: 2.345 gives 2.35 and -2.345 gives -2.35. Values of
            // decimals outside 0 to 28 throw ArgumentOutOfRangeException.
            return decimal.Round(amount, decimals, MidpointRounding.AwayFromZero);
        }

        #endregion
    }
}
