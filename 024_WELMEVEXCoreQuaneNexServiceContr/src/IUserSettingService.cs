/*
 * WCF contract that stores, reads and deletes UserSetting records identified by user name,
 * enterprise name and a classUI string.
 */
using System.ServiceModel;

namespace WELMEVEX.Core.QuaneNex.Service.Contract
{
    [ServiceContract()]
    [ServiceKnownType(typeof(UserSetting))]
    public interface IUserSettingService
    {
        [OperationContract]
        void SaveSetting(UserSetting setting);

        
        [OperationContract]
        UserSetting GetSetting(string userName, string enterpriseName, string classUI);

        /// <summary>
        /// Plural forms take classUIStartWith instead of classUI and return an array or an int, so
        /// one call can cover several settings.
        /// </summary>
        [OperationContract]
        UserSetting[] GetSettings(string userName, string enterpriseName, string classUIStartWith);

        [OperationContract]
        bool DeleteSetting(string userName, string enterpriseName, string classUI);

        [OperationContract]
        int DeleteSettings(string userName, string enterpriseName, string classUIStartWith);
    }
}
