/*
 * Describes a cache that exposes its query results keyed by string and removes entries by
 * UniqueId.
 */
using System.Collections.Generic;
using System.Xml;

namespace WELMEVEX.Core.Service.Contract
{
    public interface IQueryResultCache
    {
        IDictionary<string, object> Results { get; }
        void Remove(UniqueId id);
    }
}
