namespace WELMEVEX
{
    /// <summary>
    /// Utility class for key processing
    /// </summary>
    public class KeyCodeUtils
    {
        /// <summary>
        /// Rotate a value of bits with given amount
        /// </summary>
        /// <param name="value">target value</param>
        /// <param name="count">amount of bits to rotate to</param>
        /// <returns>the value after rotating</returns>
        public static ulong BitRotateLeft(ulong value, int count)
        {
            // The right shift is by 32 - count, so for count 8 the value shifts right by 24.
            return ((value << count) | (value >> (32 - count)));
        }
    }
}
