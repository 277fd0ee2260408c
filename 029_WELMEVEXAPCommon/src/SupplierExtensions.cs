using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.AP.Common
{
    public static class SupplierExtensions
    {
        /// <returns>True if item is default, else false.</returns>
        /// <param name="item">Item.</param>
        public static bool IsDefault(this Supplier item)
        {
            // A null Number is not the default; the match ignores case, so "def" also counts.
            return item.Number?.Equals("DEF", StringComparison.InvariantCultureIgnoreCase) == true;
        }
    }
}
