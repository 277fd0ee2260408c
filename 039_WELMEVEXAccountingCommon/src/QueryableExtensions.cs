/*
 * Switches an Entity Framework ObjectQuery to NoTracking and returns the query it was given.
 */
using System.Linq;
using System.Data.Objects; 

namespace WELMEVEX.Accounting.Common
{
    public static class QueryableExtensions
    { 
        static public IQueryable<TPoco> AsNoTracking<TPoco>(this IQueryable<TPoco> query)
        {
            // Other query types are returned unchanged. For an ObjectQuery, the caller's own query
            // object is changed, not a copy.
            if (query is ObjectQuery<TPoco>)
            {
                ((ObjectQuery<TPoco>)query).MergeOption = MergeOption.NoTracking; 
            }

            return query;
        }
    }
}
