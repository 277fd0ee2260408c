namespace WELMEVEX.CompanyBase.Common.Service.Contract
{
    using WELMEVEX.Core.Common.Faults;
    using WELMEVEX.Core.Service.Contract;
    using WELMEVEX.Security;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Security.Permissions;

    /// <summary>
    /// Company Base service contract
    /// </summary>
    [ServiceContract]
    public interface ICompanyBaseService : IService
    {
        /// <summary>
        /// Req G002358: Get the existing or a new key for the lock session type.
        /// <para>BAFSCode: 9354</para>
        /// </summary>
        /// <param name="lockType">The lock type</param>
        /// <returns>Generated unique interger that is valid for lockType+sessionkey</returns>
        /// <exception cref="ServiceGeneralException">
        /// Default: inner-exception.GetType().Name
        /// </exception>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        KeyValuePair<int, string> GetLockSessionKey(string lockType);

        /// <summary>
        /// Req G002358: Get a new overriden key for the lock session type.
        /// <para>BAFSCode: 9355</para>
        /// </summary>
        /// <param name="lockType">The lock type</param>
        /// <returns>Generated unique interger that is valid for lockType+sessionkey</returns>
        /// <exception cref="ServiceGeneralException">
        /// Default: inner-exception.GetType().Name
        /// </exception>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        int OverrideLockSessionKey(string lockType);

        /// <summary>
        /// Removes the key of the lock type session if there are no more locked DEBAs for that lock session type.
        /// <para>BAFSCode: 9356</para>
        /// </summary>
        /// <param name="lockType">The lock type</param>
        /// <exception cref="ServiceGeneralException">
        /// Default: inner-exception.GetType().Name
        /// </exception>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        void RemoveLockSessionKey(string lockType);
    }
}
