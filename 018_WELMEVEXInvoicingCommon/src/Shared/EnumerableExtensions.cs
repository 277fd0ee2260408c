namespace WELMEVEX.Invoicing.Common.Shared
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Provides extensions methods to <see cref="IEnumerable{T}"/> implementations.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Performs a concatenation of the collection items, and separates them with comas.
        /// Ex : V1, V2, V3
        /// </summary>
        /// <param name="items">The collection to be concatenated.</param>
        /// <returns>The concatenated array.</returns>
        public static string ToStringEnumeration(this IEnumerable<string> items)
        {
            StringBuilder sb = new StringBuilder();

            // Any() starts one enumeration and the foreach starts another, so a sequence that can
            // be read only once may lose items or throw; a null collection throws
            // ArgumentNullException.
            if (items.Any())
            {
                bool isFirst = true;

                foreach (string value in items)
                {
                    // The separator goes before every item except the first, so there is no
                    // trailing comma; an empty collection gives an empty string.
                    if (!isFirst)
                    {
                        sb.Append(", ");
                    }

                    // A null item appends nothing but still gets its separator, e.g. {"A", null,
                    // "B"} gives "A, , B".
                    sb.Append(value);
                    isFirst = false;
                }
            }

            return sb.ToString();
        }
    }
}
