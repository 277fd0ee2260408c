using System.Linq;
using WELMEVEX;

namespace WELMEVEX.Accounting.Common.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        ///     Test if all the caracters in the string are alphanumeric
        ///     Warning: Does not work with accented caracter
        ///     Warning 2: Does not work with the period because it is not alphanumeric...
        /// </summary>
        /// <param name="value">Valeur</param>
        /// <returns>True if all the caracters are alphanumeric</returns>
        public static bool IsAlphaNumeric(this string value)
        {
            var alphaNumeric = false;
            // Null or empty input returns false.
            if (value.IsNullOrEmpty() == false)
                alphaNumeric = value.ToCharArray().All(char.IsLetterOrDigit);
            return alphaNumeric;
        }

        /// <summary>
        ///     Remove the white space characters from the string
        /// </summary>
        /// <param name="value">Valeur</param>
        /// <returns>Value without white space</returns>
        public static string RemoveWhitespace(this string value)
        {
            // Returns the same instance when there is no whitespace, avoiding an allocation. A
            // null value throws here.
            if (value.ToCharArray().Any(char.IsWhiteSpace))
            {
                var arr = value.ToCharArray();
                return new string(arr.Where(c => !char.IsWhiteSpace(c)).ToArray());
            }

            return value;
        }
    }
}
