/*
 * Narrows a query in four stages, each adding its own Where: deserialized filter expressions,
 * group-path equalities, one combined auto-filter lambda, then the entity's own text search. Every
 * equality stage first passes the property name through FilteredPropertyName and the value through
 * FilteredValue, so names and values reach the stored columns. The shared expSerializer is used
 * under lockObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX.Core.Poco;

namespace WELMEVEX
{
    public static partial class QueryableExtension
    {
        /// <summary>
        /// Applies the filters of the basic query parameters: the serialized Where filters, one
        /// equality per level of the group path being browsed, the auto-filter values (the values
        /// of one property are alternatives; properties combine with AND when AutoFilterModeAND is
        /// set, with OR otherwise) and the free-text search of entities that build one.
        /// Display properties of system enums filter on their stored property and translatable
        /// properties on the column of the current language, as in OrderBy and GroupBy.
        /// </summary>
        public static IQueryable<TPoco> Where<TPoco>(this IQueryable<TPoco> query, QueryBasicParameters parameters, IObjectContext context) where TPoco : IPoco
        {
            // With no parameters the query comes back unchanged.
            if (parameters == null)
                return query;

            if (parameters.Wheres != null)
            {
                foreach (var where in parameters.Wheres)
                {
                    Expression filter;
                    // The lock lets only one caller use the shared static expSerializer at a time.
                    lock (lockObject)
                        filter = expSerializer.Deserialize(where);
                    // The cast throws InvalidCastException when the deserialized expression is not
                    // a lambda from TPoco to bool.
                    query = query.Where((Expression<Func<TPoco, bool>>)filter);
                }
            }

            if (parameters.GroupPath != null)
            {
                foreach (var group in parameters.GroupPath)
                {
                    // Each level is its own Where, so the levels combine with AND; a path
                    // Country=CA then City=X keeps only rows matching both.
                    query = query.Where(CreateEqualWhereLambda<TPoco>(FilteredPropertyName(parameters, group.PropertyName), FilteredValue(group.Value)));
                }
            }

            if (parameters.AutoFilterValues != null && parameters.AutoFilterValues.Count > 0)
            {
                // One parameter is shared by every equality, because the single lambda built below
                // must bind them all to the same x.
                var pe = Expression.Parameter(typeof(TPoco), "x");
                Expression allFilters = null;
                foreach (var filter in parameters.AutoFilterValues)
                {
                    Expression propertyFilter = null;
                    foreach (var value in filter.Value)
                    {
                        Expression equal = CreateEqualWhereExpression<TPoco>(FilteredPropertyName(parameters, filter.Key), FilteredValue(value), pe);
                        // For example, Status values {A, B} give x.Status == A || x.Status == B.
                        propertyFilter = propertyFilter == null ? equal : Expression.OrElse(propertyFilter, equal);
                    }
                    // A key with an empty value list adds no condition.
                    if (propertyFilter == null)
                        continue;
                    // With Status {A, B} and Type {T}, AND mode gives (Status == A || Status == B)
                    // && Type == T; otherwise the two groups are joined with ||.
                    allFilters = allFilters == null
                        ? propertyFilter
                        : (parameters.AutoFilterModeAND ? Expression.AndAlso(allFilters, propertyFilter) : Expression.OrElse(allFilters, propertyFilter));
                }
                // When every key had an empty list, no Where is added.
                if (allFilters != null)
                    query = query.Where(Expression.Lambda<Func<TPoco, bool>>(allFilters, pe));
            }

            if (parameters.SearchParameters != null && !string.IsNullOrEmpty(parameters.SearchParameters.TextToSearch)
                && typeof(ISearchQuery<TPoco>).IsAssignableFrom(typeof(TPoco)))
            {
                // A throwaway instance is built through the public parameterless constructor only
                // to call GetSearchQuery; without such a constructor this throws.
                var searchQuery = (ISearchQuery<TPoco>)Activator.CreateInstance(typeof(TPoco));
                query = searchQuery.GetSearchQuery(query, PrepareParam(parameters.SearchParameters.TextToSearch, parameters.SearchParameters.IsExact));
            }

            return query;
        }

        private static string FilteredPropertyName(QueryBasicParameters parameters, string propertyName)
        {
            // A null ItemProperties, or no entry for the name, leaves the name as it is.
            var itemProperty = parameters.ItemProperties == null ? null : parameters.ItemProperties.FirstOrDefault(x => x.PropertyName == propertyName);
            if (itemProperty != null)
            {
                // For example, a SysEnumPair property named DisplayStatus filters on Status.
                if (itemProperty.PropertyType == typeof(SysEnumPair).FullName && propertyName.StartsWith("Display"))
                    return propertyName.Replace("Display", string.Empty);
                // For example, Name with current language index 1 filters on Name_1.
                if (itemProperty.PropertyType == typeof(ITranslatable).FullName)
                    return string.Format("{0}_{1}", propertyName, LanguageManager.CurrentLanguageIndex);
            }
            return propertyName;
        }

        private static object FilteredValue(object value)
        {
            var pair = value as SysEnumPair;
            // A SysEnumPair is compared through its trimmed WorkingValue; any other value is
            // passed as it is.
            return pair != null ? TrimSysEnumWorkingValue(pair.WorkingValue) : value;
        }
    }
}
