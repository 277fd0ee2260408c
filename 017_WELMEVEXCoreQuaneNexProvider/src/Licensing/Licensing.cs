using System;
using System.Configuration;
using System.Linq;
using System.Web.Configuration;
using FortWeb.CentralDataExternalServices.Licensing.Contract;
using WELMEVEX.Core.QuaneNex.Provider.Common.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Security;
using WELMEVEX.Security;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// Entry point for the licensed features. The provider comes from the security/licensing
    /// section (the SQL offline store when there is none); the offline store keeps what another
    /// provider grants and answers, within its grace period, while that provider gets no answer.
    /// </summary>
    public static class Licensing
    {
        private const string SectionName = "security/licensing";

        private static Exception initException;
        private static bool initialized;
        private static readonly object initializeLock = new object();
        private static LicensingProvider provider;
        private static LicensingProvider offlineProvider;
        private static LicensingProviderCollection providers;

        public static LicensingProvider Provider
        {
            get
            {
                Initialize();
                return provider;
            }
        }

        private static void Initialize()
        {
            if (initException != null)
                throw initException;

            lock (initializeLock)
            {
                if (initialized)
                    return;

                try
                {
                    var section = (WelmevexSettingProviderConfiguration)ConfigurationManager.GetSection(SectionName);

                    if (section == null)
                        provider = new SqlLicensingProvider();
                    else
                    {
                        providers = new LicensingProviderCollection();
                        ProvidersHelper.InstantiateProviders(section.Providers, providers, typeof(LicensingProvider));
                        providers.SetReadOnly();

                        provider = providers[section.Default];
                        if (provider == null)
                            provider = new SqlLicensingProvider();
                    }

                    offlineProvider = provider as SqlLicensingProvider
                        ?? (providers == null ? null : providers.Cast<LicensingProvider>().OfType<SqlLicensingProvider>().FirstOrDefault())
                        ?? new SqlLicensingProvider();

                    initialized = true;
                }
                catch (Exception ex)
                {
                    initException = ex;
                    throw;
                }
            }
        }

        /// <summary>
        /// The features of this server, or of the super user when one is given (those are neither
        /// stored offline nor kept as the server's features). Null when no source grants any.
        /// </summary>
        public static FeaturesCollection GetFeatures(string superUsername, string superUserPassword)
        {
            FeaturesCollection features = Provider.GetFeatures(superUsername, superUserPassword);

            if (string.IsNullOrEmpty(superUsername))
            {
                if (provider != offlineProvider)
                {
                    // Granted online: stored with no grace period started. No answer: the stored
                    // features, whose grace period starts with this first offline read.
                    if (features != null)
                        offlineProvider.SaveFeatures(features, FeaturesManager.ClientName);
                    else
                        features = offlineProvider.GetFeatures(null, null);
                }

                FeaturesManager.FeaturesList = features;
            }

            return features;
        }

        /// <summary>
        /// Asks the provider for the developer key: DEVKEY_SUCCESS when the key is listed, else
        /// NotFoundOnFortWeb. A provider that cannot be asked throws.
        /// </summary>
        public static int IsDevKeyPoke(string devkey)
        {
            DevKeyList devKeyList = Provider.GetDevKeyList(devkey);

            if (devKeyList != null && devKeyList.Features != null && devKeyList.Features.ContainsKey("Devkeys." + devkey))
                return DevKeyErrorCode.DEVKEY_SUCCESS;

            return (int)GetFeaturesComputeResult.NotFoundOnFortWeb;
        }
    }
}
