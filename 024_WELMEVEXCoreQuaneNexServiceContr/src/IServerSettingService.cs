/*
 * WCF contract that saves and reads a ServerSettings object; saving returns a bool and reading
 * takes no parameters.
 */
using System.ServiceModel;

namespace WELMEVEX.Core.QuaneNex.Service.Contract
{
    [ServiceContract]
    [ServiceKnownType(typeof(ServerSettings))]
    public interface IServerSettingService
    {
        [OperationContract]
        bool SaveServerSetting(ServerSettings serverSetting);

        [OperationContract]
        ServerSettings GetServerSetting();
    }
}
