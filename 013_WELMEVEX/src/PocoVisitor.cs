/*
 * Walks an entity graph from the given roots through their navigation properties and returns the
 * Ids of every reached entity whose state is New, Modified or Deleted. Properties of type
 * TrackableCollection<> are entered item by item, and any other navigation property is followed as
 * a single entity. Every Id entered is recorded, so cycles and shared entities are walked only
 * once. Distinct entities that share an Id are also treated as one.
 */
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX
{
    public static class PocoVisitor
    {
        public static IEnumerable<System.Guid> Visit(IEnumerable<IPoco> entities)
        {
            // guids marks entities already entered and stops the recursion, while visited collects
            // only the changed ones and is what callers receive.
            var guids = new HashSet<System.Guid>();
            var visited = new HashSet<System.Guid>();

            foreach (var entity in entities)
            {
                // Every root is entered even if an earlier root already reached it, but the sets
                // keep each Id only once in the result.
                Visit(guids, visited, entity);
            }

            return visited;
        }
        private static void Visit(HashSet<System.Guid> guids, HashSet<System.Guid> visited, IPoco entity)
        {
            // Recorded before recursing, so a reference back to this entity is skipped.
            guids.Add(entity.Id);

            if (entity.State == ObjectState.Deleted || entity.State == ObjectState.Modified || entity.State == ObjectState.New)
            {
                visited.Add(entity.Id);
            }

            var navigationProperties = entity.NavigationProperties();
            foreach (var property in navigationProperties)
            {
                // If the property is a collection, we don't want to handle the relationship,
                // only the entities it contains (if there is any)
                if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(TrackableCollection<>))
                {
                    var items = (System.Collections.IEnumerable)property.GetValue(entity, null);
                    if (items != null)
                    {
                        foreach (IPoco item in items)
                        {
                            // An item already entered, or one carrying its parent's Id, is skipped
                            // along with everything reachable only through it.
                            if (!guids.Contains(item.Id) && item.Id != entity.Id)
                            {
                                Visit(guids, visited, item);
                            }
                        }
                    }
                }
                // Otherwise, handle it
                else
                {
                    // Any non-collection navigation value is treated as a single entity, and a
                    // null reference is skipped.
                    var item = (IPoco)property.GetValue(entity, null);
                    if (item != null)
                    {
                        if (!guids.Contains(item.Id) && item.Id != entity.Id)
                        {
                            Visit(guids, visited, item);
                        }
                    }
                }
            }
        }
    }
}
