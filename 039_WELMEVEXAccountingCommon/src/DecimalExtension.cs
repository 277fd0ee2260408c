/*
 * Treats decimals under 0.005 in absolute value as zero, e.g. -0.004.
 */
using System;

namespace WELMEVEX.Accounting.Common
{
    public static class DecimalExtension
    {
        public static bool IsEqualToZero(this decimal amount)
        {
            return Math.Abs(amount) < 0.005m;
        }
    }
}
