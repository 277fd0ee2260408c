namespace WELMEVEX.AR.Common.Shared
{
    /// <summary>
    /// Extension methods for Decimal type
    /// </summary>
    public static class DecimalExtension
    {
        /// <summary>
        /// Return 0 if null
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal ToDecimal(this decimal? value)
        {
            // Null becomes zero, so a missing amount cannot be told apart from a real zero after
            // this call.
            return value ?? decimal.Zero;
        }
    }
}
