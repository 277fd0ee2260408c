/*
 * Exposes a change service, a query service, and a map from POCO instances to the query parameters
 * stored with each one.
 */
using System.Collections.Generic;

namespace WELMEVEX.Core.Service.Contract
{
    public interface IServicePreloader
    {
        IService Service { get; }
        IQueryService QueryService { get; }
        Dictionary<Poco.IPoco, QueryParametersData> Entities { get; }
    }
}
