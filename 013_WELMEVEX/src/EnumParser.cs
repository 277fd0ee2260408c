using System;

namespace WELMEVEX
{
    /// <summary>
    /// Provides methods to support parsing of an enumeration type.
    /// </summary>
    /// <typeparam name="T">The enumeration type.</typeparam>
    public static class EnumParser<T>
    {
        /// <summary>
        /// Gets an enumeration value by its invariant name.
        /// </summary>
        /// <param name="invariantName">The invariant name.</param>
        /// <returns>The enumeration value that corresponds to the given invariant name.</returns>
        public static T GetEnumValue(string invariantName)
        {
            // Matching is case-insensitive, so "active" parses to Active. An unknown name throws
            // ArgumentException, and T must be an enum type.
            return (T)Enum.Parse(typeof(T), invariantName, true);
        }
    }
}
