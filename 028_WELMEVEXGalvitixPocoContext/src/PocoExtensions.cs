/*
 * Copies a POCO graph. Copy clones the source, then CopyRecursive walks the clone, giving each
 * object it reaches a fresh Guid and a current UTC tick TimeStamp, and marking tracked objects as
 * Added. The walk follows only navigation properties whose type, or a collection's first generic
 * argument, is in typesToCopy. updatedIds and idMap are shared across the whole walk: the first
 * stops revisits, the second maps old ids to new ones so Guid foreign keys can be repointed.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity.Infrastructure;
	using System.Linq;
	using System.Reflection;
	using WELMEVEX;
	using WELMEVEX.Core.Validation;
	using WELMEVEX.Core.Common.Utils;
	using WELMEVEX.Core.Poco;

	/// <summary>
	/// Extension methods for any POCO object
	/// </summary>
	public static class PocoExtensions
	{
		/// <summary>
		/// Returns a deep copy of the POCO with a new Guid for all objects
		/// </summary>
		/// <typeparam name="TPoco"></typeparam>
		/// <param name="source"></param>
		/// <returns></returns>
		public static TPoco Copy<TPoco>(this TPoco source)
			where TPoco : class, IPoco, new()
		{
			var copy = IPocoExtension.CloneItem<TPoco>(source);
			copy.CopyRecursive(IPocoExtension.TypesToUpdate<TPoco>(), new List<Guid>(), new Dictionary<Guid, Guid>());

			return copy;
		}

		private static void CopyRecursive(this IPoco poco, IEnumerable<Type> typesToCopy, List<Guid> updatedIds, Dictionary<Guid, Guid> idMap)
		{
			// updatedIds holds new ids, so an object reached again already carries its new Id and
			// is skipped, which stops cycles.
			if (poco == null || updatedIds.Contains(poco.Id))
			{
				return;
			}

			if (poco is IObjectWithChangeTracker)
			{
				var tracker = (IObjectWithChangeTracker)poco;
				tracker.ChangeTracker.ChangeTrackingEnabled = true;
				// Setting the state to Added lets the Id setter accept a new key instead of
				// throwing.
				tracker.ChangeTracker.State = ObjectState.Added;
			}

			var previousId = poco.Id;
			poco.Id = Guid.NewGuid();
			poco.TimeStamp = DateTime.Now.ToUniversalTime().Ticks;

			idMap.Add(previousId, poco.Id);
			updatedIds.Add(poco.Id);

			var pocoProperties = poco.NavigationProperties();
			foreach (var navigationProperty in pocoProperties)
			{
				if (typesToCopy.Any(type => type == navigationProperty.PropertyType))
				{
					CopyRecursive((IPoco)navigationProperty.GetValue(poco, null), typesToCopy, updatedIds, idMap);
				}
				else if (typesToCopy.Any(type => navigationProperty.PropertyType.HasGenericArguments() && navigationProperty.PropertyType.GetGenericArguments()[0] == type))
				{
					var children = navigationProperty.GetValue(poco, null) as System.Collections.IEnumerable;
					if (children != null)
					{
						foreach (var child in children)
						{
							CopyRecursive(child as IPoco, typesToCopy, updatedIds, idMap);
						}
					}
				}
			}

			// Only Guid values that are keys in idMap are rewritten; any other value is left as it
			// is.
			foreach (var scalarProperty in poco.ScalarProperties().Where(x => x.PropertyType == typeof(Guid) || x.PropertyType == typeof(Guid?)))
			{
				var foreignKeyValue = (Guid?)scalarProperty.GetValue(poco);
				if (foreignKeyValue != null)
				{
					if (idMap.ContainsKey(foreignKeyValue.Value))
					{
						scalarProperty.SetValue(poco, idMap[foreignKeyValue.Value]);
					}
				}
			}
		}
	}
}
