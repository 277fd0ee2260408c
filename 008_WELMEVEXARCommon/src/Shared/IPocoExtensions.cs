/*
 * Sets a change-tracking state on an object, then walks its navigation properties and applies the
 * same state recursively to related objects whose type is in the list from TypesToUpdate. This
 * covers both single references and collections whose first generic argument is a listed type.
 */
using WELMEVEX.Core.Poco;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace WELMEVEX.AR.Common.Shared
{
    /// <summary>
    /// Extension for IPoco
    /// </summary>
    public static class IPocoExtensions
    {
        #region ChangeGraphState


        /// <summary>
        /// Change graph state
        /// </summary>
        public static void ChangeGraphState<TPoco>(this TPoco item, ObjectState state) where TPoco : IPoco
        {
            ((IObjectWithChangeTracker)item).ChangeTracker.State = state;
            var typesToUpdate = IPocoExtension.TypesToUpdate<TPoco>();
            PropertyInfo[] properties = item.NavigationProperties();
            foreach (PropertyInfo propInfo in properties)
            {
                // Matches by exact type equality, so a property declared as a subtype or base of a
                // listed type is not followed.
                if (typesToUpdate.Any(c => c == propInfo.PropertyType))
                {
                    var pocoValue = propInfo.GetValue(item, null);
                    // Null references are skipped, so unset navigations end the walk on that
                    // branch.
                    if (pocoValue != null)
                    {
                        ChangeGraphState((IPoco)pocoValue, state);
                    }
                }
                else
                if (typesToUpdate.Any(c => (propInfo.PropertyType.HasGenericArguments() &&
                    propInfo.PropertyType.GetGenericArguments()[0] == c)))
                {
                    // A collection's value is enumerated untyped, and each element is cast to
                    // IPoco before recursing.
                    var pocoItems = propInfo.GetValue(item, null) as IEnumerable;
                    if (pocoItems != null)
                    {
                        foreach (var pocoValue in pocoItems)
                        {
                            ChangeGraphState((IPoco)pocoValue, state);
                        }
                    }
                }
            }
        }

        #endregion ChangeGraphState

    }
}
