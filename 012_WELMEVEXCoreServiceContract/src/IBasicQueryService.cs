/*
 * Declares a WCF service contract with a single operation that returns the items of one POCO type
 * matching the given query parameters, reporting failures as ServiceFault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Service.Contract
{
    [ServiceContract]
    public interface IBasicQueryService<TPoco> where TPoco : class, IPoco
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IEnumerable<TPoco> Read(QueryParametersData queryParams);
    }
}
