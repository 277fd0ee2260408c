/*
 * Defines a WCF contract for creating, updating and deleting items typed only as IPoco. Each
 * operation declares the typed faults callers may receive.
 */
using System.ServiceModel;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.SDK.API
{
  [ServiceContract]
  public interface IService
  {
    /// <summary>
    /// The parameter is an interface, so the serializer needs KnownTypeProvider.GetKnownTypes to
    /// list the concrete IPoco types it may carry.
    /// </summary>
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    [OperationContract]
    [FaultContract(typeof(ValidationFault))]
    [FaultContract(typeof(ServiceFault))]
    [FaultContract(typeof(BusinessRuleFault))]
    IPoco Create(IPoco item);

    /// <summary>
    /// Unlike Create, Update may also fail with an OptimisticConcurrencyFault.
    /// </summary>
    [FaultContract(typeof(BusinessRuleFault))]
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [FaultContract(typeof(ValidationFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    [FaultContract(typeof(OptimisticConcurrencyFault))]
    IPoco Update(IPoco item);

    /// <summary>
    /// Delete declares no ValidationFault, unlike Create and Update.
    /// </summary>
    [FaultContract(typeof(OptimisticConcurrencyFault))]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
    [OperationContract]
    [FaultContract(typeof(ServiceFault))]
    [FaultContract(typeof(BusinessRuleFault))]
    void Delete(IPoco item);
  }
}
