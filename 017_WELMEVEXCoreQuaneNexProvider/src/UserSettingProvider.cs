using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Properties;

namespace WELMEVEX.Core.QuaneNex.Provider
{
    public abstract class UserSettingProvider : ProviderBase
    {
        #region abstract

        /// <summary>
        /// Saves a setting for the user,
        /// if the setting already exists, it is replace with the passed value
        /// </summary>
        /// <param name="userGuid">The user Guid</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUI">The user interface whose the setting is attached</param>
        /// <param name="setting">The setting to save</param>
        /// <returns>
        /// Success, if the setting was created;
        /// UserNotFound, if the passed user name doesn't match to any user in the database;
        /// SettingSizeExced, if the size of the setting exced the maximum defined size;
        /// ErrorInOperation, the store procedure encountered en internal error.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public abstract UserSettingCreateStatus SaveSetting(System.Guid userGuid,
            string enterpriseName, string classUI, string setting);


        /// <summary>
        /// Retrieves a setting
        /// </summary>
        /// <param name="userGuid">The user Guid</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUI">The user interface whose the setting is attached</param>
        /// <returns>
        /// <see cref="UserSetting"/> object or null if the setting does not exists
        /// </returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public abstract UserSetting GetSetting(System.Guid userGuid, string enterpriseName, string classUI);

        /// <summary>
        /// Retrieves all settings that match with the suplied parameters
        /// </summary>
        /// <param name="userGuid">The user Guid</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUIStartWith">
        /// The user interface whose the setting is attached,
        /// Can be a partial name, % is appended to this parameter
        /// </param>
        /// <returns>
        /// A list of <see cref="UserSetting"/> objects or empty list if no match was found
        /// </returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public abstract IList<UserSetting> GetSettings(System.Guid userGuid,
            string enterpriseName, string classUIStartWith);


        /// <summary>
        /// Deletes an existing setting
        /// </summary>
        /// <param name="userGuid">The user Guid</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUI">The user interface whose the setting is attached</param>
        /// <returns>
        /// True, if the operation is successful;
        /// False, otherwise
        /// </returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public abstract bool DeleteSetting(System.Guid userGuid, string enterpriseName, string classUI);

        /// <summary>
        /// Deletes all existing setting that match with the supplied parameters
        /// </summary>
        /// <param name="userGuid">The user Guid</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUIStartWith">
        /// The user interface whose the setting is attached,
        /// Can be a partial name, % is appended to this parameter
        /// </param>
        /// <returns>Returns the number of delete rows, or -1 if the stored procedures encountered an internal error.</returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public abstract int DeleteSettings(System.Guid userGuid, string enterpriseName, string classUIStartWith);
        #endregion abstract

        /// <summary>
        /// Upper limit for maxUserSettingSize in configuration: 524288 bytes is 512 KB.
        /// </summary>
        protected int MaxUserSettingAllowedSize = 524288;  // 0.5MB

        /// <summary>
        /// Used when configuration gives no maxUserSettingSize: 65536 bytes is 64 KB.
        /// </summary>
        protected int DefaultUserSettingSize = 65536;      // 64KB
        private int m_MaxUserSettingSize;
        public int MaxUserSettingSize
        {
            get { return m_MaxUserSettingSize; }
            private set { m_MaxUserSettingSize = value; }
        }

        /// <summary>
        /// Command timeout in seconds when commandTimeout is not configured.
        /// </summary>
        protected int DefaultCommandTimeout = 30;
        private string m_ConnectionString;
        protected string ConnectionString
        {
            get { return m_ConnectionString; }
            private set { m_ConnectionString = value; }
        }

        private int m_CommandTimeout;
        protected int CommandTimeout
        {
            get { return m_CommandTimeout; }
            private set { m_CommandTimeout = value; }
        }

        /// <summary>
        /// Maps a status code to a message; 0 gives an empty string, and any code other than 0 to 7
        /// or 99 gives the generic provider error.
        /// </summary>
        protected string GetExceptionText(int status)
        {
            string exceptionText;

            switch (status)
            {
                case 0:
                    exceptionText = string.Empty;
                    break;
                case 1:
                    exceptionText = Resource.MembershipUserNotFound;
                    break;
                case 2:
                    exceptionText = Resource.MembershipWrongPassword;
                    break;
                case 3:
                    exceptionText = Resource.MembershipWrongAnswer;
                    break;
                case 4:
                    exceptionText = Resource.MembershipInvalidPassword;
                    break;
                case 5:
                    exceptionText = Resource.MembershipInvalidQuestion;
                    break;
                case 6:
                    exceptionText = Resource.MembershipInvalidAnswer;
                    break;
                case 7:
                    exceptionText = Resource.MembershipInvalidEmail;
                    break;
                case 99:
                    exceptionText = Resource.MembershipAccountLockOut;
                    break;
                default:
                    exceptionText = Resource.ProviderError;
                    break;
            }

            return exceptionText;
        }

        /// <summary>
        /// Configuration values are read after base initialization, and then removed from config
        /// once consumed.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
                throw new System.ArgumentNullException("config");

            // A missing name falls back to "SqlUserSettingProvider", which base.Initialize
            // requires to be non-empty.
            if (string.IsNullOrEmpty(name))
                name = "SqlUserSettingProvider";

            // An empty description is replaced with the resource text; Remove comes first so the
            // key is not added twice.
            if (string.IsNullOrEmpty(config["description"]))
            {
                config.Remove("description");
                config.Add("description", Resource.UserSettingProviderDescription);
            }

            base.Initialize(name, config);

            #region configuration

            // commandTimeout defaults to 30 and is checked against 0 by the helper.
            this.CommandTimeout = ValidationHelper.GetIntValue
                (config, "commandTimeout", this.DefaultCommandTimeout, true, 0);

            // maxUserSettingSize defaults to 64 KB and is checked against the 512 KB limit by the
            // helper.
            this.MaxUserSettingSize = ValidationHelper.GetIntValue
                (config, "maxUserSettingSize", this.DefaultUserSettingSize, false, this.MaxUserSettingAllowedSize);

            #endregion configuration

            // The connection string always comes from the connection helper, whatever
            // connectionStringName is configured.
            this.ConnectionString = Helper.ConnectionHelper.ConnectionProvider.GetConnectionString();

            // The consumed keys are removed after use and not left in config.
            config.Remove("connectionStringName");
            config.Remove("commandTimeout");
            config.Remove("maxUserSettingSize");
        }
    }
}
