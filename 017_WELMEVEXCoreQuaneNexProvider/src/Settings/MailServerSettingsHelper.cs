/*
 * Reads and saves per-enterprise mail server settings through a settings provider chosen once per
 * process from a configuration section, falling back to the SQL provider when the section or the
 * named default provider is absent. The first public call triggers Initialize, which fills the
 * provider fields under a lock; later calls reuse them. The password is stored as three Base64
 * strings (ciphertext, key, IV) produced on save and consumed on read.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Settings
{
    using System;
    using System.Configuration;
    using System.Web.Configuration;
    using System.Linq;
    using WELMEVEX.Core.QuaneNex.Provider.Properties;
    using WELMEVEX.Core.QuaneNex.Provider.Common;
    using System.Security.Cryptography;

    /// <summary>
    ///SettingsProvider에서 제공하는 모든 기능에 대한 클라이언트 액세스를 제공합니다.
    ///메서드 예: GetEnterpriseMailConfig, SaveEnterpriseMailConfig
    /// </summary>
    public static class MailServerSettingsHelper
    {
        /// <summary>
        /// Holds the first failure from Initialize; once set, every later call rethrows it and no
        /// retry is attempted.
        /// </summary>
        private static Exception _exception;

        private static bool _initialized;

        private static SystemSettingsCollection _providers;

        private static SystemSettingsProvider _provider;

        private static object _lockObject;

        /// <summary>
        /// Initializes static members of the <see cref="MailServerSettingsHelper" /> class.
        /// </summary>
        static MailServerSettingsHelper()
        {
            _initialized = false;
            _lockObject = new object();
        }

        /// <summary>
        /// 시스템 설정 공급자에 대한 액세스를 제공합니다.
        /// </summary>
        /// <value>사용되는 SystemSettingsProvider의 인스턴스입니다.</value>
        private static SystemSettingsProvider Provider
        {
            get
            {
                Initialize();
                return _provider;
            }
        }

        /// <summary>
        /// 사용되는 시스템 설정 공급자를 초기화합니다.
        /// </summary>
        private static void Initialize()
        {
            if (_exception != null)
            {
                throw _exception;
            }

            // Every call takes the lock, even after setup has finished, so _initialized is only
            // read inside it.
            lock (_lockObject)
            {
                if (_initialized)
                {
                    return;
                }

                try
                {
                    var section = (WelmevexSettingProviderConfiguration)ConfigurationManager.GetSection(WelmevexSettingProviderConfiguration.SectionName);

                    if (section == null)
                    {
                        // Without a configuration section the SQL provider is used, and _providers
                        // stays null.
                        _provider = new SqlSystemSettingsProvider();
                    }
                    else
                    {
                        _providers = new SystemSettingsCollection();

                        // Builds each configured provider and adds it through
                        // SystemSettingsCollection.Add, so a configured type that is not a
                        // SystemSettingsProvider fails here and is cached as _exception.
                        ProvidersHelper.InstantiateProviders(
                            section.Providers, _providers, typeof(SystemSettingsProvider));
                        // After this, any further Add on the collection throws.
                        _providers.SetReadOnly();

                        // The indexer returns null when no provider has the name in
                        // section.Default, which leads to the fallback below.
                        _provider = _providers[section.Default];

                        if (_provider == null)
                        {

                            //찾는 공급자가 없으면 기본 공급자를 만듭니다.
                            _provider = new SqlSystemSettingsProvider();
                        }
                    }
                    _initialized = true;
                }
                catch (Exception ex)
                {
                    _exception = ex;
                    throw;
                }

            }
        }

        #region [3.비즈니스 로직 영역-메일설정정보]

        /// <summary>
		/// 메일서버 정보를 내역을 WELMEVEX1DB에서 가져옵니다. 
        /// </summary>
        /// <param name="enterpriseName">재사용단위</param>
        /// <returns>메일서버 정보를 반환합니다.(비밀번호 복화화화)</returns>
        public static EnterpriseMailConfig GetEnterpriseMailConfig(string enterpriseName)
        {
            // Returns before Provider is touched, so an empty name never triggers initialization.
            if (string.IsNullOrEmpty(enterpriseName))
            {
                return null;
            }
            // Only the first record is used when the provider returns several for the same
            // enterprise.
            var mailSetting = Provider.GetEnterpriseMailConfigs(enterpriseName).FirstOrDefault();

            if (mailSetting != null)
            {
                if (!string.IsNullOrEmpty(mailSetting.Password))
                {
                    // The stored Base64 key and IV from the matching save are decoded and passed
                    // with the ciphertext; the result replaces Password with plain text.
                    mailSetting.Password = A.SymmetricCryptoHelper.Decrypt(Convert.FromBase64String(mailSetting.Password), Convert.FromBase64String(mailSetting.PasswordKey), Convert.FromBase64String(mailSetting.PasswordIV));
                    // Key and IV are cleared so the returned object carries only the plain
                    // password. When Password is empty they are left as loaded.
                    mailSetting.PasswordIV = null;
                    mailSetting.PasswordKey = null;
                }
            }
            return mailSetting;
        }

        public static MailServerSettingsCreationStatus SaveEnterpriseMailConfig(string enterpriseName, EnterpriseMailConfig myMailServerSettings)
        {
            if (myMailServerSettings == null)
            {
                // A null settings object is rejected before the provider is initialized.
                return MailServerSettingsCreationStatus.InvalidSettings;
            }

            if (!string.IsNullOrEmpty(myMailServerSettings.Password))
            {
                byte[] psKey, psIV;
                // Each save produces a new key and IV, so saving the same password twice stores
                // different values.
                var encHash = A.SymmetricCryptoHelper.Encrypt(myMailServerSettings.Password, out psKey, out psIV);
                // The caller's object is changed in place: after this call its Password holds the
                // Base64 ciphertext, not the plain text.
                myMailServerSettings.Password = Convert.ToBase64String(encHash);
                myMailServerSettings.PasswordIV = Convert.ToBase64String(psIV);
                myMailServerSettings.PasswordKey = Convert.ToBase64String(psKey);
            }
            return Provider.SaveEnterpriseMailConfig(enterpriseName, myMailServerSettings);
            
        }
        #endregion [3.비즈니스 로직 영역-메일설정정보]
    }

    /// <summary>
    /// 시스템 설정 공급자 인스턴스의 컬렉션이며 MailServerSettingsHelper 클래스에 사용됩니다.
    /// </summary>
    public class SystemSettingsCollection : System.Configuration.Provider.ProviderCollection
    {
        /// <summary>
        /// Gets a SystemSettingsProvider provider by name.
        /// </summary>
        public new SystemSettingsProvider this[string name]
        {
            get
            {
                return (SystemSettingsProvider)base[name];
            }
        }
        
        /// <summary>
        /// 컬렉션에 공급자를 추가합니다.
        /// </summary>
        /// <param name="provider">사용할 Provider 인스턴스입니다.</param>
        /// <exception cref="System.ArgumentNullException">If provider is null.</exception>
        /// <exception cref="System.ArgumentException">If the provider instance is not of type SystemSettingsProvider.</exception>
        public override void Add(System.Configuration.Provider.ProviderBase provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // This check guarantees that the cast in the indexer cannot fail for any stored
            // provider.
            if (!(provider is SystemSettingsProvider))
            {
                throw new ArgumentException(
                string.Format(Resource.InvalidProviderBaseType,
                            provider.ToString(),
                            typeof(SystemSettingsProvider).ToString()));
            }

            base.Add(provider);
        }
    }
}
