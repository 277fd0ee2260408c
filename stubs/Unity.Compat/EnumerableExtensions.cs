// Stands in for Unity 2's ObjectBuilder2 EnumerableExtensions.ForEach (assembly Microsoft.Practices.Unity.Configuration
// of stubs/Unity.Compat): Unity 5.11 has no such extension.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.ObjectBuilder2
{
    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each item of the sequence, in order.</summary>
        public static void ForEach<TItem>(this IEnumerable<TItem> sequence, Action<TItem> action)
        {
            foreach (var item in sequence)
            {
                action(item);
            }
        }
    }
}
