/*
 * WCF contract for licensing: fetching an activation token and client name, extending a grace
 * period by key, and checking a developer key.
 */
using System.ServiceModel;

namespace WELMEVEX.Core.QuaneNex.Service.Contract
{
    [ServiceContract]
    public interface ILicensingService
    {
        [OperationContract]
        string GetActivationToken();

        [OperationContract]
        string GetClientName();

        [OperationContract]
        bool ExtendGracePeriod(string activationKey);

        [OperationContract]
        int IsValidDevKey(string devkey);
    }
}
