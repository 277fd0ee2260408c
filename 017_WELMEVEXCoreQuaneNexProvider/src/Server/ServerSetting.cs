namespace WELMEVEX.Core.QuaneNex.Provider.Server
{
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web.Configuration;
    using WELMEVEX.Core.QuaneNex.Provider.Properties;
    using WELMEVEX.Core.QuaneNex.Provider.Helper;
    using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
    using WELMEVEX.Core.QuaneNex.Provider.Common;

    /// <summary>
    /// WebMon에서 각종 설정 기능을 다룹니다.
    /// </summary>
    public static class ServerSetting
    {
        private static Exception _exception;

        private static volatile bool _initialized;

        private static readonly object _syncRoot = new object();

        private static ServerSettingCollection _providers;

        private static ServerSettingProvider _provider;

        /// <summary>
        /// Initializes static members of the <see cref="ServerSetting"/> class.
        /// </summary>
        static ServerSetting()
        {
        }

        /// <summary>
        /// 서버 설정 공급자에 대한 액세스를 제공합니다.
        /// </summary>
        /// <value>사용되는 ServerSettingProvider의 인스턴스입니다.</value>
        public static ServerSettingProvider Provider
        {
            get
            {
                Initialize();
                return _provider;
            }
        }

        /// <summary>
        /// 서버 설정 공급자 컬렉션
        /// </summary>
        /// <value>ServerSettingCollection 인스턴스입니다.구성 섹션이 없는 경우 null을 반환합니다.</value>
        public static ServerSettingCollection Providers
        {
            get
            {
                Initialize();
                return _providers;
            }
        }

        /// <summary>
        /// 사용되는 서버 설정 공급자를 초기화합니다.
        /// </summary>
        public static void Initialize()
        {
            // A failure from an earlier initialization is rethrown on every call, so a
            // configuration error stays sticky for the application domain.
            if (_exception != null)
            {
                throw _exception;
            }

            // The first check has no lock; the setup itself runs under a lock and checks again,
            // so only one caller performs it.
            if (_initialized)
            {
                return;
            }

            lock (_syncRoot)
            {
                if (_exception != null)
                {
                    throw _exception;
                }

                if (_initialized)
                {
                    return;
                }

                try
                {
                    var section = (WelmevexSettingProviderConfiguration)ConfigurationManager.GetSection(WelmevexSettingProviderConfiguration.SectionName);

                    // When the configuration section is missing, Providers stays null and only the SQL
                    // provider is available.
                    if (section == null)
                    {
                        _provider = new SqlServerSettingProvider();
                        _provider.Initialize(null, new NameValueCollection());
                    }
                    else
                    {
                        _providers = new ServerSettingCollection();

                        ProvidersHelper.InstantiateProviders(
                            section.Providers, _providers, typeof(ServerSettingProvider));
                        _providers.SetReadOnly();

                        // A missing or unknown default name gives null here, which leads to the SQL
                        // provider fallback.
                        _provider = _providers[section.Default];

                        if (_provider == null)
                        {

                            //찾는 공급자가 없으면 기본 공급자를 만듭니다.
                            _provider = new SqlServerSettingProvider();
                            _provider.Initialize(null, new NameValueCollection());
                        }
                    }
                    // Set only after success, so a failed attempt is recorded in _exception instead.
                    _initialized = true;
                }
                catch (Exception ex)
                {
                    _exception = ex;
                    throw;
                }
            }
        }

        /// <summary>
        /// 웹서버 설정을 저장합니다.
        /// </summary>
        /// <param name="serverSetting">서버 설정</param>
        /// <param name="connectionString">연결 문자열</param>
        /// <returns>처리 결과</returns>
        public static bool SaveServerSetting(ServerSettings serverSetting, string connectionString = null)
        {
            // A null connection string is passed through to the provider, which decides how to
            // resolve it.
            return Provider.SaveServerSetting(serverSetting, connectionString);
        }

        /// <summary>
        /// 웹서버 설정을 조화합니다.
        /// </summary>
        /// <param name="connectionString">연결 문자열</param>
        /// <returns>서버 설정</returns>
        public static ServerSettings GetServerSetting(string connectionString = null)
        {
            return Provider.GetServerSetting(connectionString);
        }
    }

    /// <summary>
    /// 서버 설정 공급자 인스턴스의 컬렉션이며 ServerSetting 클래스에 사용됩니다.
    /// </summary>
    public class ServerSettingCollection : System.Configuration.Provider.ProviderCollection
    {
        /// <summary>
        /// Gets a ServerSettingProvider provider by name.
        /// </summary>
        public new ServerSettingProvider this[string name]
        {
            get
            {
                return (ServerSettingProvider)base[name];
            }
        }

        /// <summary>
        /// 컬렉션에 공급자를 추가합니다.
        /// </summary>
        /// <param name="provider">사용할 Provider 인스턴스입니다.</param>
        /// <exception cref="System.ArgumentNullException">If provider is null.</exception>
        /// <exception cref="System.ArgumentException">If the provider instance is not of type ServerSettingProvider.</exception>
        public override void Add(System.Configuration.Provider.ProviderBase provider)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            if (!(provider is ServerSettingProvider))
            {
                throw new ArgumentException(
                string.Format(Resource.InvalidProviderBaseType,
                            provider.ToString(),
                            typeof(ServerSettingProvider).ToString()));
            }

            base.Add(provider);
        }
    }

    /// <summary>
    /// 서버 설정 공급자의 추상(MustOverride) 클래스
    /// </summary>
    public abstract class ServerSettingProvider : System.Configuration.Provider.ProviderBase
    {
        /// <summary>
        /// 애플리케이션 계층에 액세스하기 위해 연결 문자열이 있는 공급자 필드.
        /// </summary>
        private string _connectionString;

        /// <summary>
        /// 애플리케이션 계층에 액세스하여 CommandTimeout 설정을 확보하기 위한 공급자 필드.
        /// </summary>
        private int _commandTimeout;

        /// <summary>
        /// 웹서버 설정을 저장합니다.
        /// </summary>
        /// <param name="serverSettings">웹서버 설정</param>
        /// <param name="connectionString">연결 문자열</param>
        /// <returns>처리 결과</returns>
        public abstract bool SaveServerSetting(ServerSettings serverSettings, string connectionString = null);

        /// <summary>
        /// 웹서버 설정을 조화합니다.
        /// </summary>
        /// <param name="connectionString">연결 문자열</param>
        /// <returns>웹서버 설정</returns>
        public abstract ServerSettings GetServerSetting(string connectionString = null);

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerSettingProvider"/> class.
        /// </summary>
        protected ServerSettingProvider()
        {
        }

        /// <summary>
        /// 공급자를 초기화합니다.
        /// </summary>
        /// <param name="name">사용할 공급자의 이름입니다.</param>
        /// <param name="config">
        /// 초기화 절차를 용이하게 하기 위해 ASP.NET에서 제공하는 이름/값 컬렉션입니다.응용 프로그램 구성 파일(Web.config)의 공급자 항목에 추가 특성을 포함할 수 있습니다.
        /// </param>
        /// <exception cref="System.ArgumentNullException">The config is null.</exception>
        /// <exception cref="System.InvalidOperationException">
        /// An attempt is made to call <see cref="M:Initialize(String,NameValueCollection)" /> on a provider after the provider has already been initialized.
        /// </exception>
        /// <exception cref="System.Configuration.Provider.ProviderException">
        /// The connection string is empty.
        /// </exception>
        public override void Initialize(string name, NameValueCollection config)
        {
            // "config"이 null이 아닌지 확인
            if (config == null)
            {
                // The name check below uses the extension IsNullOrEmpty, so a null name is
                // accepted and replaced by the default.
                throw new ArgumentNullException("config");
            }

            // 값이 없으면 기본 이름을 할당
            if (name.IsNullOrEmpty())
            {
                name = "WelmevexPrfProvider";
            }

            // 공급자에 설명이 없으면 사용할 수 있는 항목으로 채우기
            if (config.Get("description").IsNullOrEmpty())
            {
                // Remove before Add, because NameValueCollection.Add appends to an existing key
                // and would leave an empty value in front of the new one.
                config.Remove("description");
                config.Add("description", Resource.ServerSettingProviderDescription);
            }

            // 기본 초기화 호출
            base.Initialize(name, config);

            // CommandTimeout 설정
            CommandTimeout = ValidationHelper.GetIntValue(config, "commandTimeout", 30, true, 0);

            // 연결 문자열 가져오기
            ConnectionString = ConnectionHelper.ConnectionProvider.GetConnectionString();

            // If unable to find connectionstring
            if (ConnectionString.IsNullOrEmpty())
            {
                // Failing here leaves the provider unusable; whether it is built from configuration
                // or as the fallback, the exception reaches ServerSetting.Initialize, which caches
                // it for all later calls.
                throw new System.Configuration.Provider.ProviderException(
                    string.Format(Resource.ConnectionStringNotFound, "connectionstring"));
            }

            // config["connectionStringName"]은 더는 필요하지 않음
            config.Remove("connectionStringName");

            // config["commandTimeout"]은 더는 필요하지 않음.
            config.Remove("commandTimeout");
        }

        /// <summary>
        /// 공급자에서 사용할 SQL Server의 연결 문자열을 가져옵니다.
        /// </summary>
        /// <value>The connection string.</value>
        protected string ConnectionString
        {
            get { return _connectionString; }
            private set { _connectionString = value; }
        }

        /// <summary>
        /// 공급자에서 사용할 SQL 서버에 대한 명령 시간 초과를 가져옵니다.
        /// </summary>
        /// <value>The command timeout.</value>
        protected int CommandTimeout
        {
            get { return _commandTimeout; }

            set { _commandTimeout = value; }
        }
    }
}
