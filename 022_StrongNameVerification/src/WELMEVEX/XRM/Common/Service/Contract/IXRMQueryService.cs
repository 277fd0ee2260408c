namespace WELMEVEX.XRM.Common.Service.Contract
{
    using WELMEVEX.Core.Service.Contract;
    using System.ServiceModel;

    /// <summary>
    /// XRM query service contract
    /// </summary>
    [ServiceContract]
    public interface IXRMQueryService : IQueryService
    {
    }
}
