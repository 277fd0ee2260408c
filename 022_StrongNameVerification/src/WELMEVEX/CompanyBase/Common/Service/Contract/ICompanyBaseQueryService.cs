namespace WELMEVEX.CompanyBase.Common.Service.Contract
{
    using WELMEVEX.Galvitix.PocoContext;
    using WELMEVEX.Core.Common.Faults;
    using WELMEVEX.Core.Service.Contract;
    using WELMEVEX.Security;
    using System;
    using System.Collections.ObjectModel;
    using System.Security.Permissions;
    using System.ServiceModel;

    /// <summary>
    /// Company Base query service contract
    /// </summary>
    [ServiceContract]
    public interface ICompanyBaseQueryService : IQueryService
    {
        /// <summary>
        /// Verifies if the account module is active.
        /// <para>BAFSCode: 8973</para>
        /// </summary>
        /// <returns>true = Account module is active, false = otherwise.</returns>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        bool IsAccountingActive();

        /// <summary>
        /// Verifies if the Activity module is active.
        /// <para>BAFSCode: 8975</para>
        /// </summary>
        /// <returns>true = Activity module is active, false = otherwise.</returns>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        bool IsActivityActive();

        /// <summary>
        /// Verifies if the Inventory module is active.
        /// <para>BAFSCode: 8976</para>
        /// </summary>
        /// <returns>true = Inventory module is active, false = otherwise.</returns>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        bool IsInventoryActive();

        /// <summary>
        /// Verifies if the Accounts Payable module is active.
        /// <para>BAFSCode: 10014</para>
        /// </summary>
        /// <returns>true = AP module is active, false = otherwise.</returns>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        bool IsAPActive();

        /// <summary>
        /// Verifies if the Accounts Receivable module is active.
        /// <para>BAFSCode: 10015</para>
        /// </summary>
        /// <returns>true = AR module is active, false = otherwise.</returns>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        bool IsARActive();

        /// <summary>
        /// Verifies if the Multi-currency module is active.
        /// <para>BAFSCode: 10017</para>
        /// </summary>
        /// <returns>true = Multi-currency module is active, false = otherwise.</returns>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        bool IsMultiCurrencyActive();

        /// <summary>
        /// Gets the next number in the sequence.
        /// <para>BAFSCode: 9225</para>
        /// </summary>
        /// <param name="sequenceId">Sequence identifier.</param>
        /// <returns>The next number in the sequence</returns>
        /// <exception cref="ServiceGeneralException">
        /// WELMEVEX-7040 - Unable to get the next number in sequence {0}.; OR inner-exception.GetType().Name
        /// </exception>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        long GetNextSequenceNumber(string sequenceId);

        ///<summary>
        ///Validate the existance of the lock session and extract the siteuser if the lock session found and valid.
        ///<para>BAFSCode: 9386</para>
        ///</summary>
        ///<param name="type">The lock session type</param>
        ///<param name="lockSessionKey">The lock session key</param>
        ///<returns>The result of the lock session existance (true = session exists, false = session does not exists or userid different) and the user of the lockSession.</returns>
        /// <exception cref="ServiceGeneralException">
        /// Default: inner-exception.GetType().Name
        /// </exception>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        Tuple<Boolean, String, DateTime?> ValidateLockSessionExistance(String type, Int32? lockSessionKey);

        /// <summary>
        /// Gets Company Settings from a given enterprise name.
        /// <param name="entrepriseName">Enterprise name</param>
        /// <para>BAFSCode: 9498</para>
        /// </summary>
        /// <returns>Company Settings in observable collection.</returns>
        /// <exception cref="ServiceGeneralException">
        /// Default: inner-exception.GetType().Name
        /// </exception>
        [OperationContract]
        [WELMEVEXPrincipalPermission(SecurityAction.Demand, Authenticated = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        ObservableCollection<CompanySetting> GetCompanySettingFromEntreprise(string entrepriseName,string module= null);
    }
}
