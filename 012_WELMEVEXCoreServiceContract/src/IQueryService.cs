/*
 * Declares the WCF contract for reading POCOs: creating new instances, reading and counting items,
 * paging through item ids, grouping, and a cancellable asynchronous item query. Most operations
 * name KnownTypeProvider.GetKnownTypes as their known-type source. When that set is empty, the
 * method fills it with every IPoco type in the assemblies listed by EntityConfigurationSection, so
 * concrete POCO types can cross the wire behind IPoco. Operations marked with
 * ResolveDataContractsTypeAttribute also install KnownTypeProvider as the serializer's resolver.
 * That resolver writes a type not otherwise known by its CLR full name and assembly full name, and
 * reads it back the same way.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Service.Contract
{
    /// <summary>
    /// Type is registered as a known type because GetNewPoco takes a Type argument that must be
    /// serialized.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof (Type))]
    public interface IQueryService
    {
        /// <summary>
        /// The resolver attribute lets the returned object be any registered POCO type, resolved by
        /// full name and assembly name when the standard known types do not cover it.
        /// </summary>
        [ResolveDataContractsTypeAttribute]
        [ServiceKnownType("GetKnownTypes", typeof (KnownTypeProvider))]
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IPoco GetNewPoco(Type type);

        [ResolveDataContractsTypeAttribute]
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IEnumerable<IPoco> Read(QueryParametersData queryParams);

        [ResolveDataContractsTypeAttribute]
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IEnumerable<IPoco> ReadFromEnterprise(QueryParametersData queryParams, string enterpriseName);
        
        /// <summary>
        /// Returns one page of ids of at most pageSize entries; hasStart and hasEnd are returned
        /// through out parameters alongside the list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        List<Guid> GetGuids(QueryParametersData queryParams, int pageSize, out bool hasStart, out bool hasEnd);
        
        /// <summary>
        /// Same paging as GetGuids, but positioned by the given id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        List<Guid> GetGuidsById(Guid id, QueryParametersData queryParams, int pageSize, out bool hasStart, out bool hasEnd);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        int GetItemCount(QueryParametersData queryParams);
        
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        int QueryItemCount(QueryItemsParameters queryParams);

        /// <summary>
        /// BeginQueryItems and EndQueryItems form one WCF asynchronous-pattern operation. The
        /// operationId string has the same type as the argument AbortQueryItems takes.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IAsyncResult BeginQueryItems(QueryItemsParameters queryParams, string operationId, AsyncCallback callback, object state);

        /// <summary>
        /// No OperationContract appears here because WCF pairs an End method with its Begin method
        /// by name under the asynchronous pattern.
        /// </summary>
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IPoco[] EndQueryItems(IAsyncResult asyncResult);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        IEnumerable<GroupValueCountPair> QueryGroups(QueryGroupParameters queryParams);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        bool AbortQueryItems(string operationId);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        void ClearQueryCache();
    }
}
