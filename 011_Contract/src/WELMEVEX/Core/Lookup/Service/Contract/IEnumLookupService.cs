namespace WELMEVEX.Core.Lookup.Service.Contract
{
    using System.ServiceModel;

    using WELMEVEX.Core.Common.Faults;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Service.Contract;

    /// <summary>
    /// Defines the <see cref="IEnumLookupService" />
    /// </summary>
    [ServiceContract]
    public interface IEnumLookupService : IService
    {
        /// <summary>
        /// Adds the enum lookup
        /// </summary>
        /// <param name="isoCode">The iso code</param>
        /// <param name="type">The type</param>
        [FaultContract(typeof(ValidationFault))]
        [FaultContract(typeof(OptimisticConcurrencyFault))]
        [FaultContract(typeof(ServiceFault))]
        [FaultContract(typeof(BusinessRuleFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [OperationContract]
        void AddEnumLookupValue(string isoCode, EnumLookupTypeType type);
    }
}
