namespace WELMEVEX.CRM.Common.Service.Contract
{
    using WELMEVEX.Core.Service.Contract;
    using System.ServiceModel;

    /// <summary>
    /// CRM query service contract
    /// </summary>
    [ServiceContract]
    public interface ICRMQueryService : IQueryService
    {
    }
}
