/*
 * Treats Guid.Empty as empty, and a null nullable Guid as empty too, so both forms test the same
 * way.
 */
using System;

namespace WELMEVEX.AR.Common.Shared.Helpers
{
    public static class ScalarExtensions
    {
        public static bool IsEmpty(this Guid? item)
        {
            if (item.HasValue)
                return item.Value == Guid.Empty;
            else
                return true;
        }

        public static bool IsEmpty(this Guid item)
        {
            return item == Guid.Empty;
        }
    }
}
