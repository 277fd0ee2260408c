/*
 * Internal contract that narrows a queryable of POCOs by a search string.
 */
using System.Linq;

namespace WELMEVEX.Core.Poco
{
    internal interface ISearchQuery<TPoco> where TPoco : IPoco
    {
        IQueryable<TPoco> GetSearchQuery(IQueryable<TPoco> items, string searchParam);
    }
}
