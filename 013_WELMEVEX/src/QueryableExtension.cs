/*
 * Translates generic query descriptions into LINQ query trees over Entity Framework object sets
 * and other IQueryable sources. Filters come from QueryParameters or QueryItemsParameters. Sort
 * and group properties arrive as dotted name strings and are turned into lambda expressions by
 * reflection. Queryable.OrderBy and GroupBy need a compile-time key type, so the runtime type of
 * each property body is dispatched through a chain of type checks to closed generic helpers. The
 * QueryItemsParameters path applies include paths, filter, sort and paging in that order and turns
 * off change tracking for object queries. Grouping runs the query and returns each key with its
 * item count, swapping stored enum values for display labels when asked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using WELMEVEX.Core.ExpressionSerialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX
{
    /// <summary>
    /// Provides methods that represent standard query operators in LINQ
    /// </summary>
    public static partial class QueryableExtension
    {
        #region IObjectQuery Extension Methods

        /// <summary>
        /// Specifies the related objects to include in the query results.
        /// </summary>
        /// <typeparam name="T">POCO type</typeparam>
        /// <param name="query">query</param>
        /// <param name="navigationProperty">A dot-separated list of related objects to return in the query results.</param>
        /// <returns>new instance of System.Data.Objects.IObjectQuery` with the defined query path included.</returns>
        public static IQueryable<T> Include<T>(
            this IQueryable<T> query,
            string navigationProperty)
        {
            // Only an IObjectQuery<T> takes an include path; any other query, such as an in-memory
            // one, comes back unchanged, so the path is dropped without an error.
            var objectQuery = query as IObjectQuery<T>;

            return objectQuery == null
                       ? query
                       : objectQuery.Include(navigationProperty);
        }

        /// <summary>
        /// Specifies the related objects to include in the query results.
        /// </summary>
        /// <typeparam name="T">POCO type</typeparam>
        /// <param name="objectSet">objectSet</param>
        /// <param name="navigationProperty">A dot-separated list of related objects to return in the query results.</param>
        /// <returns>new instance of System.Data.Objects.IObjectQuery` with the defined query path included.</returns>
        public static IQueryable<T> Include<T>(
            this IObjectSet<T> objectSet,
            string navigationProperty)
            where T : class
        {
            // Only the concrete ObjectSet<T> has Entity Framework's Include; any other
            // IObjectSet<T> implementation is returned as it is, with no related objects loaded.
            return objectSet is ObjectSet<T>
                       ? (IQueryable<T>)((ObjectSet<T>)objectSet).Include(navigationProperty)
                       : objectSet;
        }

        /// <summary>
        /// Specifies the related objects to include in the query results.
        /// </summary>
        /// <typeparam name="T">POCO type</typeparam>
        /// <param name="query">query</param>
        /// <param name="navigationPropertySelector">property selector expression</param>
        /// <returns>new instance of System.Data.Objects.IObjectQuery` with the defined query path included.</returns>
        public static IQueryable<T> Include<T>(
            this IQueryable<T> query,
            Expression<Func<T, object>> navigationPropertySelector)
        {
            // The selector is reduced to a name string by ExpressionToPropertyName and passed to
            // the string overload, so both overloads treat the path alike.
            return query.Include(navigationPropertySelector.ExpressionToPropertyName());
        }

        /// <summary>
        /// Specifies the related objects to include in the query results.
        /// </summary>
        /// <typeparam name="T">POCO type</typeparam>
        /// <param name="objectSet">objectSet</param>
        /// <param name="navigationPropertySelector">property selector expression</param>
        /// <returns>new instance of System.Data.Objects.IObjectQuery` with the defined query path included.</returns>
        public static IQueryable<T> Include<T>(
            this IObjectSet<T> objectSet,
            Expression<Func<T, object>> navigationPropertySelector)
            where T : class
        {
            // Because objectSet is an IObjectSet<T>, this binds to the IObjectSet string overload
            // rather than the IQueryable one.
            return objectSet.Include(navigationPropertySelector.ExpressionToPropertyName());
        }

        #endregion

        /// <summary>
        /// Apply query parameters to the query.
        /// </summary>
        /// <typeparam name="TPoco">The Poco type.</typeparam>
        /// <param name="result">The result.</param>
        /// <param name="queryParameters">The query parameters.</param>
        /// <returns></returns>
        public static IQueryable<TPoco> ApplyQueryParameter<TPoco>(this IObjectSet<TPoco> result, QueryParameters<TPoco> queryParameters) where TPoco : class
        {
            // The cast is needed: without it the call would bind back to this IObjectSet overload
            // and recurse without end.
            return ((IQueryable<TPoco>)result).ApplyQueryParameter(queryParameters);
        }

        /// <summary>
        /// Apply query parameters to the query.
        /// </summary>
        /// <typeparam name="TPoco">The Poco type.</typeparam>
        /// <param name="result">The result.</param>
        /// <param name="queryParameters">The query parameters.</param>
        /// <returns></returns>
        public static IQueryable<TPoco> ApplyQueryParameter<TPoco>(this IQueryable<TPoco> result, QueryParameters<TPoco> queryParameters)
        {
            // Where
            foreach (Expression<Func<TPoco, bool>> func in queryParameters.Where)
            {
                // Each expression is chained as a further Where, so all must hold; an empty list
                // leaves the query unfiltered.
                result = result.Where(func);
            }

            // This is the OrderByHelper<TPoco> class, not the private OrderByHelper extension
            // method further down. Each OrderBy pair is appended in list order, so the first pair
            // is the primary sort key.
            var orderByHelper = new OrderByHelper<TPoco>();
            // OrderBy
            foreach (var pair in queryParameters.OrderBy)
            {
                result = orderByHelper.AppendOrderBy(result, pair);
            }

            // Skip
            if (queryParameters.Skip > 0)
            {
                // Skip and Take run after sorting, so a page is cut from ordered rows, and a zero
                // or negative value skips the step. For example, Skip 10 and Take 5 yield items 11
                // to 15, while Take 0 returns everything after the skipped rows.
                result = result.Skip(queryParameters.Skip);
            }

            // Take
            if (queryParameters.Take > 0)
            {
                result = result.Take(queryParameters.Take);
            }

            return result;
        }

        /// <summary>
        ///  Perform a standard paging, sorting, and filtering of data. Also includes navigation properties.
        /// </summary>
        /// <typeparam name="TPoco">The POCO type.</typeparam>
        /// <param name="result">The IQueryable result.</param>
        /// <param name="queryParameters">The parameters for sorting, filtering, skipping, and taking.</param>
        /// <returns>A new query with the defined sorting, skipping, and taking applied</returns>
        public static IQueryable<TPoco> ApplyQueryParameter<TPoco>(this IQueryable<TPoco> result, QueryItemsParameters queryParameters, IObjectContext context) where TPoco : IPoco
        {
            // Include paths are attached first, then the filter from QueryInfo, then sorting.
            // Paging follows sorting, and the OrderBy overload below adds an Id sort when none is
            // given, so Skip always runs on an ordered query.
            result = result.Include(queryParameters);
            result = result.Where(queryParameters.QueryInfo, context);
            result = result.OrderBy(queryParameters, context);

            // Skip is applied whenever paging is requested, even with StartIndex 0, so a request
            // for only a count still gets Skip(0).Take(n). Example: StartIndex 40 and
            // RequestedItemCount 20 give rows 41 to 60; StartIndex 40 with count 0 gives every row
            // from 41 on.
            if (queryParameters.StartIndex > 0 || queryParameters.RequestedItemCount > 0)
            {
                result = result.Skip(queryParameters.StartIndex);
            }

            if (queryParameters.RequestedItemCount > 0)
            {
                result = result.Take(queryParameters.RequestedItemCount);
            }

           // Only an ObjectQuery has a merge option; a query of any other kind, such as an
           // in-memory list from ToQueryable, is returned as it is.
           var objectQuery = result as ObjectQuery<TPoco>;
           // With NoTracking the returned entities are not attached to the context's object state
           // manager, so the context does not record changes made to them.
           if (objectQuery != null)
               objectQuery.MergeOption = MergeOption.NoTracking;  

            return result;
        }

        /// <summary>
        /// True only for a closed Nullable&lt;T&gt; such as int? or DateTime?; reference types like
        /// string and plain value types give false.
        /// </summary>
        private static bool IsNullable(Type type)
        {
            return type.IsGenericType
                   && (type.GetGenericTypeDefinition() == typeof(Nullable<>));
        }

        /// <summary>
        /// Builds the body of an equality test for a dotted property path, such as x.Customer.Age
        /// == constant, by walking the path one property at a time from the parameter pe. An empty
        /// name, or a name that doesn't exist on the current type, makes Expression.Property throw.
        /// </summary>
        private static BinaryExpression CreateEqualWhereExpression<TPoco>(string propertyName, Object constant, ParameterExpression pe)
        {
            var i = 0;
            Expression propertyExpression = null;
            Expression exp = pe;
            var chain = propertyName.Split('.');
            do
            {
                propertyExpression = Expression.Property(exp, chain[i]);
                // A nullable step is converted to the constant's runtime type so that
                // Expression.Equal gets operands of one type. Example: Age declared as int? with
                // constant 5 gives Convert(x.Age, Int32) == 5; with a null constant no conversion
                // is made.
                if (IsNullable(propertyExpression.Type) && constant != null)
                {
                    propertyExpression = Expression.Convert(propertyExpression, constant.GetType());
                }
                exp = propertyExpression;
                i++;
            }
            while (i < chain.Length);

            var pred = Expression.Lambda(propertyExpression, pe);
            var someValue = Expression.Constant(constant);
            BinaryExpression whereExpression = Expression.Equal(propertyExpression, someValue);
            return whereExpression;
        }

        /// <summary>
        /// Wraps the equality body in a lambda over a new parameter; for path Status and constant 3
        /// the result is x =&gt; x.Status == 3.
        /// </summary>
        private static Expression<Func<TPoco, bool>> CreateEqualWhereLambda<TPoco>(string propertyName, Object constant)
        {
            var pe = Expression.Parameter(typeof(TPoco), "x");
            BinaryExpression whereExpression = CreateEqualWhereExpression<TPoco>(propertyName, constant, pe);
            return Expression.Lambda<Func<TPoco, bool>>(
                whereExpression,
              pe);
        }

        /// <summary>
        /// Builds x =&gt; x.Property for one top-level property only, since the name is not split
        /// on dots; Expression.Lambda throws unless the property type can be returned as TKey.
        /// </summary>
        private static Expression<Func<TPoco, TKey>> CreatePropertyLambda<TPoco, TKey>(string propertyName)
        {
            var pe = Expression.Parameter(typeof(TPoco), "x");
            var propertyExpression = Expression.Property(pe, propertyName);
            return Expression.Lambda<Func<TPoco, TKey>>( // x
                propertyExpression,
                pe);
        }

        private static Expression<Func<TPoco>> CreatePropertyLambda<TPoco>(string propertyName)
        {
            var pe = Expression.Parameter(typeof(TPoco), "x");
            var propertyExpression = Expression.Property(pe, propertyName);
            return Expression.Lambda<Func<TPoco>>( // x
                propertyExpression,
                pe);
        }


       /// <summary>
       /// Builds x =&gt; x.A.B for a dotted path and leaves the delegate type to Expression.Lambda,
       /// which infers Func&lt;TPoco, leaf type&gt;. That inferred type is what lets the dispatch
       /// helpers cast the result to Expression&lt;Func&lt;TPoco, TKey&gt;&gt; once they pick TKey
       /// from Body.Type.
       /// </summary>
       private static LambdaExpression CreateUntypedPropertyLambda<TPoco>(string propertyName)
       {
          // x => x
          var pe = Expression.Parameter(typeof(TPoco), "x");

          // preposition of 'property expression'
          var i = 0;
          Expression prepexp = pe;
          MemberExpression propexp = null;
          // A name without dots gives one part, so the loop runs once; every part must be a
          // property of the type reached so far.
          var chain = propertyName.Split('.');
          do
          {
             // x.Attribute
             propexp = Expression.Property(prepexp, chain[i]);
             prepexp = propexp;
             i++;
          }
          while (i < chain.Length);

          // Lambda expression building
       var result = Expression.Lambda(
           // x.Attribute
           propexp, pe);
          return result;
       }

       /// <summary>
       /// Applies one sort key: when firstOrder is set, OrderBy or OrderByDescending starts the
       /// ordering; otherwise ThenBy or ThenByDescending add a secondary key.
       /// </summary>
       private static IQueryable<TPoco> Order<TPoco, TKey>(IQueryable<TPoco> query, LambdaExpression expression, ListSortDirection direction, bool firstOrder)
       {
          // The as cast succeeds only when TKey equals the lambda's body type, which the caller
          // ensures by choosing TKey from Body.Type.
          var exp = expression as Expression<Func<TPoco, TKey>>;
          if (firstOrder)
          {
             if (direction == ListSortDirection.Ascending)
             {
                return query.OrderBy(exp);
             }

             if (direction == ListSortDirection.Descending)
             {
                return query.OrderByDescending(exp);
             }
          }
          else
          {
             if (direction == ListSortDirection.Ascending)
             {
                // ThenBy needs a query that was already ordered; the cast throws if no earlier
                // call had firstOrder set to true.
                return ((IOrderedQueryable<TPoco>)query).ThenBy(exp);
             }

             if (direction == ListSortDirection.Descending)
             {
                return ((IOrderedQueryable<TPoco>)query).ThenByDescending(exp);
             }
          }
          // Reached only for a direction value other than Ascending and Descending, in which case
          // the query is left unsorted by this key.
          return query;
       }

       /// <summary>
       /// Queryable.OrderBy needs the key type at compile time, so the runtime body type is matched
       /// against a fixed list and the closed Order&lt;TPoco, TKey&gt; is called. Example: a
       /// DateTime? property selects Order&lt;TPoco, DateTime?&gt;; an alphanumeric sort lambda has
       /// a string body and takes the string branch. Matching is exact, so a property typed float,
       /// byte or an enum type reaches the exception at the end.
       /// </summary>
       private static IQueryable<TPoco> OrderByHelper<TPoco>(this IQueryable<TPoco> query, LambdaExpression expression, ListSortDirection direction, bool firstOrder)
       {
          if (expression.Body.Type == typeof(DateTime?))
          {
             return Order<TPoco, DateTime?>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(DateTime))
          {
             return Order<TPoco, DateTime>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(int?))
          {
             return Order<TPoco, int?>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(int))
          {
             return Order<TPoco, int>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(string))
          {
             return Order<TPoco, string>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(short?))
          {
             return Order<TPoco, short?>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(short))
          {
             return Order<TPoco, short>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(long?))
          {
             return Order<TPoco, long?>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(long))
          {
             return Order<TPoco, long>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(double?))
          {
             return Order<TPoco, double?>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(double))
          {
             return Order<TPoco, double>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(decimal?))
          {
             return Order<TPoco, decimal?>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(decimal))
          {
             return Order<TPoco, decimal>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(bool))
          {
             return Order<TPoco, bool>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(TimeSpan))
          {
             return Order<TPoco, TimeSpan>(query, expression, direction, firstOrder);
          }

          // Matches only a property declared exactly as IEnumLookup, not a class that implements
          // it.
          if (expression.Body.Type == typeof(IEnumLookup))
          {
             return Order<TPoco, IEnumLookup>(query, expression, direction, firstOrder);
          }
          
          if (expression.Body.Type == typeof(Guid?))
          {
             return Order<TPoco, Guid?>(query, expression, direction, firstOrder);
          }

          if (expression.Body.Type == typeof(Guid))
          {
             return Order<TPoco, Guid>(query, expression, direction, firstOrder);
          }

          // Any body type not listed above, including types that are otherwise sortable, ends
          // here.
          throw new NotImplementedException("OrderBy not implemented for " + expression.Body.Type);
       }

        /// <summary>
        /// Groups the query by the lambda's key, orders the groups by key, and runs the query to
        /// get each key with its item count. It then builds the returned pairs, turning keys into
        /// display labels when the grouping type is SysEnum.
        /// </summary>
        private static IEnumerable<GroupValueCountPair> Group<TPoco, TKey>(IQueryable<TPoco> query, LambdaExpression expression, SortDirection sortDirection, QueryableExtension.GroupingPropertyType groupingPropertyType, string groupingPropertyName) where TPoco : class, new()
        {
            var list = new List<GroupValueCountPair>();

            var exp = expression as Expression<Func<TPoco, TKey>>;

            // The as cast relies on GroupByHelper having picked TKey from the lambda's body type.
            IQueryable<IGrouping<TKey, TPoco>> groupedItems = query.GroupBy(exp);
            
            // Any direction other than Ascending or Descending leaves the groups in the order the
            // source returns them.
            if (sortDirection == SortDirection.Ascending)
            {
                groupedItems = groupedItems.OrderBy(x => x.Key);
            }
            else if (sortDirection == SortDirection.Descending)
            {
                groupedItems = groupedItems.OrderByDescending(x => x.Key);
            }

            // The projection sets TypedName, whose setter stores the key in Name, and counts each
            // group. ToList runs the query here, so everything after this works on the fetched
            // results.
            List<GroupValueCountPair<TKey>> groupValueCountPair =
                (from item in groupedItems
                select new GroupValueCountPair<TKey>
                {
                    TypedName = item.Key,
                    ItemCount = item.Count()
                }).ToList();

            // GetMemberName gives the name of the property the lambda reads, used below as the
            // property that receives each key.
            string labelPropertyName = expression.GetMemberName();
            
            var results = groupValueCountPair.Cast<GroupValueCountPair>().ToList();
            
            foreach (var result in results)
            {
                // A fresh TPoco is made for every group, which is why TPoco must have a
                // parameterless constructor.
                TPoco temp = new TPoco();
                GroupValueCountPair outputResult = new GroupValueCountPair();

                outputResult.ItemCount = result.ItemCount;

                // For SysEnum grouping, the key is written into labelPropertyName on the blank
                // object through the type's SetValue. The label is then read back from
                // groupingPropertyName, the Display property, with GetValue.
                if (groupingPropertyType == GroupingPropertyType.SysEnum)
                {
                    var typeInfo = temp.GetType();
                    typeInfo.SetValue(temp, labelPropertyName, result.Name); 
                    outputResult.Name = typeInfo.GetValue(temp, groupingPropertyName);
                }
                else if (groupingPropertyType == GroupingPropertyType.Translatable)
                {
                    // Translatable keys come from the per-language property chosen in GroupBy, and
                    // scalar keys are kept as they are.
                    outputResult.Name = result.Name;
                }
                else
                {
                    outputResult.Name = result.Name;
                }

                list.Add(outputResult);
            }
            
            return list;
        }

       /// <summary>
       /// Same type dispatch as OrderByHelper, but IEnumLookup is grouped by its EnumId string and
       /// Guid is not supported.
       /// </summary>
       private static IEnumerable<GroupValueCountPair> GroupByHelper<TPoco>(this IQueryable<TPoco> query, LambdaExpression expression, SortDirection sortDirection, QueryableExtension.GroupingPropertyType groupingPropertyType, string groupingPropertyName = null) where TPoco : class, new()
       {
          if (expression.Body.Type == typeof(DateTime?))
          {
             return Group<TPoco, DateTime?>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(DateTime))
          {
             return Group<TPoco, DateTime>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(int?))
          {
             return Group<TPoco, int?>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(int))
          {
             return Group<TPoco, int>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(string))
          {
             return Group<TPoco, string>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(short?))
          {
             return Group<TPoco, short?>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(short))
          {
             return Group<TPoco, short>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(long?))
          {
             return Group<TPoco, long?>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(long))
          {
             return Group<TPoco, long>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(double?))
          {
             return Group<TPoco, double?>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(double))
          {
             return Group<TPoco, double>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(decimal?))
          {
             return Group<TPoco, decimal?>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(decimal))
          {
             return Group<TPoco, decimal>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(bool))
          {
             return Group<TPoco, bool>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(TimeSpan))
          {
             return Group<TPoco, TimeSpan>(query, expression, sortDirection, groupingPropertyType, groupingPropertyName);
          }

          if (expression.Body.Type == typeof(IEnumLookup))
          {
             // An IEnumLookup is grouped by its EnumId string. The lambda body is extended to
             // x.Prop.EnumId and grouped as string, so groups carry EnumId values rather than
             // lookup objects.
             return Group<TPoco, string>(query, Expression.Lambda(Expression.Property(expression.Body, "EnumId"), expression.Parameters), sortDirection, groupingPropertyType, groupingPropertyName);
          }

          // Guid, Guid? and any other unlisted body type end here.
          throw new NotImplementedException("GroupBy not implemented for " + expression.Body.Type);
       }

        private static readonly ExpressionSerializer expSerializer = new ExpressionSerializer();
        private static readonly object lockObject = new object();

        /// <summary>
        /// Match SQL '_' and '%' pseudo-characters instead of .Net '?' and '*' pseudo-characters.
        /// </summary>
        /// <param name="searchPattern"></param>
        /// <param name="exactSearch"></param>
        /// <returns></returns>
        private static string PrepareParam(string searchPattern, bool exactSearch)
        {
            // A null pattern gives an empty string.
            string newsearchPattern = string.Empty;
            if (searchPattern != null)
            {
                if (exactSearch)
                {
                    // Exact search wraps each wildcard character in brackets so that SQL LIKE
                    // matches it literally; for example, 50%_a becomes 50[%][_]a.
                    searchPattern = searchPattern.Replace("%", "[%]").Replace("_", "[_]").Replace("*", "[*]").Replace("?", "[?]");
                    newsearchPattern = searchPattern;
                }
                else
                {
                    // Literal % and _ are bracketed first, before * and spaces become % and ?
                    // becomes _, so the new wildcards are not escaped. The result is wrapped in %
                    // for a contains match. Example: ab*c d? becomes %ab%c%d_%.
                    searchPattern = searchPattern.Replace("%", "[%]").Replace("_", "[_]").Replace("*", "%").Replace(" ", "%").Replace("?", "_");
                    newsearchPattern = "%" + searchPattern + "%";
                }
            }
            return newsearchPattern;
        }

       public static bool SatisfiesQueryParameter<TPoco>(this TPoco poco, QueryParameters<TPoco> queryParameters)
       {
          // Checks one in-memory object against every Where expression, compiling each one on
          // every call; All stops at the first false and returns true for an empty list.
          return queryParameters.Where.All(x => x.Compile().Invoke(poco));
       }

       public static IQueryable<TPoco> ToQueryable<TPoco>(this TPoco poco)
       {
          // Wraps a single object in an in-memory queryable so the query extensions here can run
          // on it with LINQ to Objects.
          return new List<TPoco> { poco }.AsQueryable();
       }

       public static IList<TPoco> ToNewList<TPoco>(this TPoco poco)
       {
          // Returns a new one-element list holding poco.
          return new List<TPoco> { poco };
       }

       public static IQueryable<TPoco> Include<TPoco>(this IQueryable<TPoco> result, QueryItemsParameters parameters)
      {
         // Each include path goes through the string overload in list order; an empty Includes
         // list leaves the query unchanged.
         foreach (string include in parameters.Includes)
         {
            result = result.Include(include);
         }
         return result;
      }

      /// <summary>
      /// Folds the sort descriptions into one chain of OrderBy and ThenBy calls. Each dotted
      /// property name is resolved to its leaf type by reflection, so enum display names and
      /// translatable names can be mapped to the properties actually sorted on.
      /// </summary>
      public static IQueryable<TPoco> OrderBy<TPoco>(this IQueryable<TPoco> result, QueryItemsParameters parameters, IObjectContext context)
      {
         bool firstOrder = true;
         // With no sort given, an ascending Id sort is added to parameters.SortDescriptions
         // itself, so the caller's object keeps it afterwards and TPoco must have an Id property.
         if (parameters.SortDescriptions.Count == 0)
         {
            parameters.SortDescriptions.Add(new WELMEVEXSortDescription("Id", ListSortDirection.Ascending));
         }
         // firstOrder is captured by the lambda, so only the first description with a property
         // name starts the ordering and every later one becomes a ThenBy.
         return parameters.SortDescriptions.Aggregate(result, (current, sortDescription) =>
            {
               // strip "Display" from property name of enums and append the language index to property names of translatables (if they are being sorted)
               var propertyName = sortDescription.PropertyName;
              // A description with a null or empty name is skipped and leaves firstOrder
              // unchanged.
              if (!String.IsNullOrEmpty(propertyName)) 
              {
                    var propertyNameParts = propertyName.Split('.');

                    PropertyInfo pi = null;
                    Type type = typeof(TPoco);

                    var i = 0;
                    do
                    {
                        // Each part is looked up on the type reached so far; an unknown name makes
                        // GetProperty return null, and the next line then throws
                        // NullReferenceException.
                        pi = type.GetProperty(propertyNameParts[i]);
                        type = pi.PropertyType;

                        i++;
                    }
                    while (i < propertyNameParts.Length);

                    Type pt = pi.PropertyType;
                    // Tests the leaf property: a SysEnumPair whose name starts with Display is
                    // sorted on the name without Display, so DisplayStatus becomes Status. Replace
                    // acts on the whole dotted path, so Display is removed from every part.
                    if (typeof(SysEnumPair).IsAssignableFrom(pt) && propertyNameParts[propertyNameParts.Length - 1].StartsWith("Display"))
                    {
                        propertyName = propertyName.Replace("Display", string.Empty);
                    }
                    else if (typeof(ITranslatable).IsAssignableFrom(pt))
                    {
                        // A translatable property is sorted on its per-language property: Title
                        // with language index 2 becomes Title_2. The original name is used here,
                        // not the one possibly changed above.
                        propertyName = sortDescription.PropertyName + "_" + LanguageManager.CurrentLanguageIndex;
                    }

                    LambdaExpression lambdaExpression;
                    // Alphanumeric sorting prefers a public instance property named with a
                    // trailing underscore, such as Code_, and sorts on it as a string.
                    if (sortDescription.IsAlphaNum)
                    {
                        var pe = Expression.Parameter(typeof(TPoco), "x");
                        if (typeof(TPoco).GetProperty(propertyName + "_", BindingFlags.Public | BindingFlags.Instance) != null)
                        {
                            lambdaExpression = Expression.Lambda<Func<TPoco, string>>(Expression.Property(pe, propertyName + "_"), pe);
                        }
                        else
                        {
                            // Otherwise the property is passed with width 20 to
                            // fn_AlphaNumFormat(string, int), found on the runtime type of context
                            // and called with no instance, so it must be static. The property must
                            // be a string and a direct member of TPoco, because propertyName is
                            // not split on dots here.
                            MemberExpression propertyExpression = Expression.Property(pe, propertyName);
                            ConstantExpression maxLengthExpression = Expression.Constant(20);
                            lambdaExpression = Expression.Lambda<Func<TPoco, string>>(
                               Expression.Call(
                                  null,
                                  context.GetType().GetMethod("fn_AlphaNumFormat", new Type[] { typeof(string), typeof(int) }),
                                  propertyExpression,
                                  maxLengthExpression
                                  ),
                               pe);
                        }
                    }
                    else
                    {
                        // Plain sorting builds x => x.A.B over the whole dotted path.
                        lambdaExpression = CreateUntypedPropertyLambda<TPoco>(propertyName);
                    }

                    // OrderByHelper picks the closed Order call from the lambda's body type and
                    // throws for unsupported types.
                    current = current.OrderByHelper(lambdaExpression, sortDescription.Direction, firstOrder);

                  firstOrder = false;
              }
              return current;
            });
        }

       /// <summary>
       /// Filters the query with QueryInfo and works out how ChildGroupPropertyName must be grouped
       /// from the type name recorded for it in QueryInfo.ItemProperties. It then hands a lambda
       /// over the chosen property to GroupByHelper.
       /// </summary>
       public static IEnumerable<GroupValueCountPair> GroupBy<TPoco>(this IQueryable<TPoco> result, QueryGroupParameters parameters, IObjectContext context)
            where TPoco : class, IPoco, new()
        {
            var groupingPropertyType = GroupingPropertyType.Scalar;
            string itemPropertyName = parameters.ChildGroupPropertyName;
            string groupingPropertyName = null;
            result = result.Where(parameters.QueryInfo, context);
            
            // A name missing from ItemProperties is grouped as a scalar under the name as given.
            var itemProperty = parameters.QueryInfo.ItemProperties.FirstOrDefault(x => x.PropertyName == itemPropertyName);

            
            // evaluate data type of the final attribute
            if (itemProperty != null)
            {
                // Types are compared as full type name strings. A SysEnumPair whose name starts
                // with Display is grouped on the stored property without Display, and the Display
                // name is kept so Group can read labels back. Example: DisplayStatus groups on
                // Status and takes labels from DisplayStatus.
                if (itemProperty.PropertyType == typeof(SysEnumPair).FullName 
                    && itemPropertyName.StartsWith("Display"))
                {
                    groupingPropertyName = itemPropertyName;
                    itemPropertyName = itemPropertyName.Replace("Display", string.Empty);
                    groupingPropertyType = GroupingPropertyType.SysEnum;
                }
                else if (itemProperty.PropertyType == typeof(ITranslatable).FullName)
                {
                    groupingPropertyName = itemPropertyName;
                    // A translatable is grouped on its per-language property, so Title becomes
                    // Title_2 for language index 2.
                    itemPropertyName = string.Format("{0}_{1}", itemPropertyName, LanguageManager.CurrentLanguageIndex);
                    groupingPropertyType = GroupingPropertyType.Translatable;
                }
            }      
              
            LambdaExpression lambdaExpression = CreateUntypedPropertyLambda<TPoco>(itemPropertyName);

            // groupingPropertyName stays null for scalar grouping, where Group does not read it.
            return result.GroupByHelper(lambdaExpression, parameters.ChildSortDirection, groupingPropertyType, groupingPropertyName);
        }

        /// <summary>
        /// Tells Group whether to replace each key with a label read from the Display property
        /// (SysEnum) or keep it (Scalar, Translatable).
        /// </summary>
        enum GroupingPropertyType
        {
            Scalar,
            SysEnum,
            Translatable
        }

        /// <summary>
        /// Finds the first underscore; if it is not at index 3, the string from three characters
        /// before it is returned, otherwise the value comes back unchanged. Example: abcde_f has it
        /// at index 5 and gives cde_f. An underscore that is missing or before index 3 makes
        /// Substring throw.
        /// </summary>
        private static object TrimSysEnumWorkingValue(string value)
        {
            var index = value.IndexOf('_');
            return (index != 3) ? value.Substring(index - 3) : value;
        }
    }
}
