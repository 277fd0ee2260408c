namespace WELMEVEX.CRM.Common.Service.Contract
{
    using WELMEVEX.Core.Service.Contract;
    using System.ServiceModel;

    /// <summary>
    /// CRM service contract
    /// </summary>
    [ServiceContract]
    public interface ICRMService : IService
    {
    }
}
