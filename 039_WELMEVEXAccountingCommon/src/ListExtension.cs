using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
    public static class ListExtension
    {
        /// <summary>
        /// Matches are gathered into a separate list before removal, so the list is not changed
        /// while Where enumerates it. Each removal deletes the first element equal to the match.
        /// </summary>
        public static void Remove<T>(this List<T> list, Func<T, Boolean> predicate)
        {
            list.Where(predicate).ToList().ForEach(item => list.Remove(item));
        }
    }
}
