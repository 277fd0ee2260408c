namespace WELMEVEX
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Commonly used string extension methods.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// A string extension method that indicates whether the specified string is null or an
        /// System.String.Empty string.
        /// </summary>
        ///
        /// <param name="instance">The instance to act on.</param>
        ///
        /// <returns>
        /// true if the value parameter is null or an empty string (""); otherwise, false.
        /// </returns>
        public static bool IsNullOrEmpty(this string instance)
            => string.IsNullOrEmpty(instance);

        /// <summary>
        /// A string extension method that query if 'instance' passed in is not null and not empty.
        /// </summary>
        ///
        /// <param name="instance">The instance to act on.</param>
        ///
        /// <returns>true if not null or empty, false if not.</returns>
        public static bool HasValue(this string instance)
            => !string.IsNullOrEmpty(instance);

        /// <summary>
        /// A string extension method that query if 'instance' is a number.
        /// </summary>
        ///
        /// <param name="instance">The instance to act on.</param>
        ///
        /// <returns>true if number, false if not.</returns>
        public static bool IsNumber(this string instance)
            => instance.ToCharArray().All(char.IsNumber);

        /// <summary>
        /// A string extension method that query if 'instance' is digit.
        /// </summary>
        ///
        /// <param name="instance">The instance to act on.</param>
        ///
        /// <returns>true if number, false if not.</returns>
        public static bool IsDigit(this string instance)
            => instance.ToCharArray().All(char.IsDigit);

        /// <summary>
        /// An IEnumerable&lt;string&gt; extension method that joins a by.
        /// </summary>
        ///
        /// <param name="items">  The items to act on.</param>
        /// <param name="joinBy"> The joinBy.</param>
        ///
        /// <returns>A string.</returns>
        public static string JoinBy(this IEnumerable<string> items, string joinBy)
            => string.Join(joinBy, items.ToArray());

        /// <summary>
        /// A string extension method that query if 'instance' is exact length.
        /// </summary>
        ///
        /// <param name="instance"> The instance to act on.</param>
        /// <param name="length">   The length to check.</param>
        ///
        /// <returns>true if exact length, false if not.</returns>
        public static bool IsExactLength(this string instance, int length)
            => instance.Length == length;

        /// <summary>
        /// A string extension method that removes the accents described by 'instance'.
        /// </summary>
        ///
        /// <param name="instance"> The instance to act on.</param>
        ///
        /// <returns>The accents removed string.</returns>
        public static string RemoveAccents(this string instance)
        {
            // FormD splits an accented letter into its base letter and a combining mark, for
            // example "é" becomes "e" plus U+0301, so dropping the marks keeps the base letters.
            var normalizedString = instance.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                char c = normalizedString[i];
                // Only non-spacing marks are removed; spacing and enclosing marks and letters such
                // as "ø" that have no decomposition pass through unchanged.
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }

            // Recomposing to FormC joins any remaining base-and-mark pairs, so the result compares
            // equal to ordinary composed text.
            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
