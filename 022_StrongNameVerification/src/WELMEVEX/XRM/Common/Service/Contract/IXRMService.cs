namespace WELMEVEX.XRM.Common.Service.Contract
{
    using WELMEVEX.Core.Service.Contract;
    using System.ServiceModel;

    /// <summary>
    /// XRM service contract
    /// </summary>
    [ServiceContract]
    public interface IXRMService : IService
    {
    }
}
