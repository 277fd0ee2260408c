namespace WELMEVEX.CompanyInfo.Common.Service.Contract
{
    using WELMEVEX.Core.Service.Contract;
    using System.ServiceModel;

    /// <summary>
    /// Company query service contract
    /// </summary>
    [ServiceContract]
    public interface ICompanyQueryService : IQueryService
    {
    }
}
