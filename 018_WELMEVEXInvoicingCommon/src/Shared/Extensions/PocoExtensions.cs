/*
 * Returns the items a change-tracked object has recorded as removed from one of its collection
 * properties, looked up by the member name taken from a property expression.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;

namespace WELMEVEX.Invoicing.Common.Shared.Extensions
{
    public static class PocoExtensions
    {
        public static IEnumerable<TResult> GetRemovedItemsFromCollection<TPoco, TResult>(this TPoco item, Expression<Func<TPoco, IEnumerable<TResult>>> propertyGetter) where TPoco : IObjectWithChangeTracker
        {
            // Stays empty when the item is null or nothing was recorded for that member, so
            // callers never receive null.
            IEnumerable<TResult> removedItems = Enumerable.Empty<TResult>();
            var memberName = propertyGetter.GetMemberName();
            if (item != null)
            {
                if (item.ChangeTracker.ObjectsRemovedFromCollectionProperties.ContainsKey(memberName))
                {
                    removedItems = item.ChangeTracker.ObjectsRemovedFromCollectionProperties[memberName].Cast<TResult>();
                }
            }
            return removedItems;
        }
    }
}
