/*
 * Declares the WCF contract for changing POCOs: creating, updating and deleting single items,
 * updating several items, and bulk creation and update that return ValidationData. Business-rule,
 * validation and general service errors are declared as typed faults. Update, UpdateMany, Delete
 * and UpdateBulk also declare OptimisticConcurrencyFault. Every operation takes its known types
 * from KnownTypeProvider.GetKnownTypes, so any registered IPoco type can be sent.
 */
using System.Collections.Generic;
using System.ServiceModel;

using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Service.Contract
{
    [ServiceContract]
    public interface IService
    {
        /// <summary>
        /// Create is the only single-item operation that declares no OptimisticConcurrencyFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IPoco Create(IPoco item);

        [OperationContract]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IPoco Update(IPoco item);

        /// <summary>
        /// Update, UpdateMany and Delete share the same four fault contracts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IEnumerable<IPoco> UpdateMany(IEnumerable<IPoco> items);

        [OperationContract]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        void Delete(IPoco item);

        /// <summary>
        /// BulkCreate declares no fault contracts, so a client receives no typed fault from it. Its
        /// outcome comes back as ValidationData.
        /// </summary>
        [OperationContract]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IEnumerable<ValidationData> BulkCreate(IEnumerable<IPoco> items);

        /// <summary>
        /// UpdateBulk returns ValidationData like BulkCreate, but still declares the full set of
        /// typed faults.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRuleFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(ValidationFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IEnumerable<ValidationData> UpdateBulk(IEnumerable<IPoco> items);
    }
}
