using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Properties;
using System.Web.Configuration;

namespace WELMEVEX.Core.QuaneNex.Provider
{
    /// <summary>
    /// Static entry point that checks inputs, turns user names into user ids and passes calls to
    /// the configured provider.
    /// </summary>
    public static class UserSettings
    {
        /// <summary>
        /// Characters refused in screen names, so an exact name can never act as a LIKE pattern.
        /// </summary>
        private const string WILDCARDS = "%$*";

        private static bool _Initialized = false;
        private static UserSettingProvider _Provider = null;
        private static UserSettingCollection _Providers = null;
        private static Exception _InitializationException = null;
        private static readonly object _Lock = new object();

        /// <summary>
        /// Touching this property triggers provider initialization.
        /// </summary>
        public static int MaxUserSettingSize
        {
            get { Initialize();
                  return Provider.MaxUserSettingSize; }
        }

        public static UserSettingProvider Provider
        {
            get { Initialize(); return _Provider; }
        }

        public static UserSettingCollection Providers
        {
            get { Initialize(); return _Providers; }
        }

        public static UserSettingCreateStatus SaveSetting(string userName,
            string enterpriseName, string classUI, string setting)
        {
            // Unlike the other operations, SaveSetting reports bad input as a status value rather
            // than throwing.
            if (!ValidationHelper.ValidateParameter(ref userName, true, true, true, 256))
                return UserSettingCreateStatus.InvalidUserName;

            if (!ValidationHelper.ValidateParameter(ref enterpriseName, false, true, true, 256))
                return UserSettingCreateStatus.InvalidEnterpriseName;

            if (!ValidationHelper.ValidateParameter(ref classUI, true, true, true, 256))
                return UserSettingCreateStatus.InvalidClassUI;

            // The setting is limited to the provider's configured maximum size, which also forces
            // initialization.
            if (!ValidationHelper.ValidateParameter(ref setting, true, true, false, MaxUserSettingSize))
                return UserSettingCreateStatus.InvalidSetting;

            // An unknown user gives Guid.Empty, which is reported as an invalid user name.
            System.Guid userId = MembershipValidationHelper.GetUserId(userName);
            if (userId == System.Guid.Empty)
                return UserSettingCreateStatus.InvalidUserName;

            return Provider.SaveSetting(userId, enterpriseName, classUI, setting);
        }

        /// <summary>
        /// Retrieves a setting
        /// </summary>
        /// <param name="userName">The user name</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUI">The user interface whose the setting is attached</param>
        /// <returns>
        /// <see cref="UserSetting"/> object or null if the setting does not exists
        /// </returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public static UserSetting GetSetting(string userName, string enterpriseName, string classUI)
        {
            UserSetting setting = null;

            // Without an enterprise name nothing is looked up and null is returned.
            if (!enterpriseName.IsNullOrEmpty())
            {
                // Validations
                DataValidation(ref userName, ref enterpriseName, ref classUI);

                System.Guid userId = MembershipValidationHelper.GetUserId(userName, true);

                setting = Provider.GetSetting(userId, enterpriseName, classUI);
                if (setting != null)
                    setting.UserName = userName;
            }
            
            return setting;
        }

        /// <summary>
        /// Retrieves all settings that match with the suplied parameters
        /// </summary>
        /// <param name="userName">The user name</param>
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
        public static IList<UserSetting> GetSettings(string userName,
            string enterpriseName, string classUIStartWith)
        {
            // Validations
            DataValidation(ref userName, ref enterpriseName, ref classUIStartWith);

            System.Guid userId = MembershipValidationHelper.GetUserId(userName, true);
            // The provider returns ids only, so the caller's user name is copied onto each result.
            IList<UserSetting> collection = Provider.GetSettings(userId, enterpriseName, classUIStartWith);
            foreach (UserSetting setting in collection)
                setting.UserName = userName;

            return collection;
        }

        /// <summary>
        /// Deletes an existing setting
        /// </summary>
        /// <param name="userName">The user name</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUI">The user interface whose the setting is attached</param>
        /// <returns>
        /// True, if the operation is successful;
        /// False, otherwise
        /// </returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public static bool DeleteSetting(string userName, string enterpriseName, string classUI)
        {
            // Validations
            DataValidation(ref userName, ref enterpriseName, ref classUI);

            System.Guid userId = MembershipValidationHelper.GetUserId(userName, true);
            return Provider.DeleteSetting(userId, enterpriseName, classUI);
        }

        /// <summary>
        /// Deletes all existing setting that match with the supplied parameters
        /// </summary>
        /// <param name="userName">The user name</param>
        /// <param name="enterpriseName">The enterprise associated to the client application</param>
        /// <param name="classUIStartWith">
        /// The user interface whose the setting is attached,
        /// Can be a partial name, % is appended to this parameter
        /// </param>
        /// <returns>Returns the number of delete rows, or -1 if the stored procedures encountered an internal error.</returns>
        /// <exception cref="ArgumentException">
        /// if a passed parameter is invalid
        /// </exception>
        public static int DeleteSettings(string userName, string enterpriseName,
            string classUIStartWith)
        {
            // Validations
            // classUIStartWith can be an empty string or null to delete all the settings
            // for the user and enterprise name
            if (enterpriseName != null)
            {
                // Validation runs only when both enterprise and prefix are given; otherwise the
                // values pass unchecked so a null prefix can delete all settings for the user.
                if (classUIStartWith != null)
                {
                    DataValidation(ref userName, ref enterpriseName, ref classUIStartWith);
                }
            }

            System.Guid userId = MembershipValidationHelper.GetUserId(userName, true);
            return Provider.DeleteSettings(userId, enterpriseName, classUIStartWith);
        }

        /// <summary>
        /// Initialization runs once; a failure is cached and rethrown on every later call without
        /// retrying.
        /// </summary>
        private static void Initialize()
        {
            // This check sits outside the lock, so a failure reported by one thread reaches other
            // threads only on their next call.
            if (_InitializationException != null)
                throw _InitializationException;

            lock (_Lock)
            {
                if (_Initialized) return;

                try
                {
                    WelmevexSettingProviderConfiguration bspSection = (WelmevexSettingProviderConfiguration)
                        System.Configuration.ConfigurationManager.GetSection("QuaneNex/settingProvider");

                    // Without a settingProvider configuration section, the SQL provider is used with
                    // its default settings, and Providers stays null.
                    if (bspSection == null)
                    {
                        _Provider = new SqlUserSettingProvider();
                        _Provider.Initialize(null, new System.Collections.Specialized.NameValueCollection());
                    }
                    else
                    {
                        _Providers = new UserSettingCollection();

                        // Instantiate
                        ProvidersHelper.InstantiateProviders(bspSection.Providers,
                            _Providers, typeof(UserSettingProvider));
                        // The collection is frozen before use, so providers cannot be added at run
                        // time.
                        _Providers.SetReadOnly();

                        _Provider = _Providers[bspSection.Default];

                        // An unknown or missing default name falls back to the SQL provider.
                        if (_Provider == null)
                        {
                            _Provider = new SqlUserSettingProvider();
                            _Provider.Initialize(null, new System.Collections.Specialized.NameValueCollection());
                        }
                    }

                    // Set last, so a failure partway through never leaves the class marked as
                    // ready.
                    _Initialized = true;
                }
                catch (Exception exception)
                {
                    _InitializationException = exception;
                    throw;
                }
            }
        }

        private static void DataValidation(ref string userName,
            ref string enterpriseName, ref string classUI)
        {
            // Validations
            ValidationHelper.CheckParameter(ref userName, true, true, true, 256, "userName");
            // Enterprise name may be null here but has a 256-character limit.
            ValidationHelper.CheckParameter(ref enterpriseName, false, true, false, 256, "enterpriseName");
            // Screen name may be null or empty here, which allows prefix queries across all
            // screens.
            ValidationHelper.CheckParameter(ref classUI, false, false, true, 256, "classUI");

            if (!string.IsNullOrEmpty(classUI))
            {
                if (classUI.Any(c => WILDCARDS.Contains(c)))
                    throw new ArgumentException(string.Format(Resource.ParameterCanNotContainWildcard, "classUI"), classUI);
            }
        }
    }
}
