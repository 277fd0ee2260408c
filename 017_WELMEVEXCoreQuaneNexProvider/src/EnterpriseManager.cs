/*
 * Static entry point for enterprise operations. On first use it reads a settings section to pick
 * an EnterpriseProvider, falling back to SqlEnterpriseProvider. It then forwards every call to
 * that provider. Public methods turn user and role names into ids through
 * MembershipValidationHelper, and strip Settings.DB_PREFIX from database names before forwarding.
 * CanAddNewEnterprise checks the count of enterprises against the licensed limit.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Provider;
using System.Linq;
using System.Web.Configuration;
using System.Web.Security;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Licensing;
using WELMEVEX.Core.QuaneNex.Provider.Properties;

namespace WELMEVEX.Core.QuaneNex.Provider
{
    public static class EnterpriseManager
    {
        static bool initialized;
        static EnterpriseProvider provider;
        static EnterpriseProviderCollection providers;
        /// <summary>
        /// Holds the first initialization failure. Every later call rethrows this same exception,
        /// and loading is never retried.
        /// </summary>
        static Exception exception;
        static readonly object initializationLock = new object();

        public static EnterpriseProvider Provider
        {
            get
            {
                Initialize();
                return provider;
            }
        }

        /// <summary>
        /// Removes the prefix from the name, then matches it exactly. For example, a name of
        /// prefix+"BOTH" becomes "BOTH" and returns true. Such enterprises are left out of the
        /// licence count.
        /// </summary>
        static bool IsEthenic(Enterprise e)
        {
            return e.Name.Replace(Settings.DB_PREFIX, string.Empty) == "ETHNIC" ||
                e.Name.Replace(Settings.DB_PREFIX, string.Empty) == "BOTH";
        }

        static void Initialize()
        {
            if (exception != null)
                throw exception;

            // The initialized flag is read only inside the lock, so every Provider access takes
            // this lock.
            lock (initializationLock)
            {
                if (initialized) return;

                try
                {
                    WelmevexSettingProviderConfiguration settings =
                        (WelmevexSettingProviderConfiguration)ConfigurationManager.GetSection(WelmevexSettingProviderConfiguration.SectionName);

                    if (settings == null)
                        provider = new SqlEnterpriseProvider();
                    else
                    {
                        providers = new EnterpriseProviderCollection();
                        // Builds one provider for each configured entry. Marking the collection
                        // read-only afterwards stops any more being added.
                        ProvidersHelper.InstantiateProviders(settings.Providers, providers, typeof(EnterpriseProvider));
                        providers.SetReadOnly();

                        // Looks up the provider named as default. If no entry has that name, the
                        // lookup gives null and the SQL provider is used.
                        provider = providers[settings.Default];
                        if (provider == null)
                            provider = new SqlEnterpriseProvider();
                    }

                    // This is set only after the provider is assigned. If an exception is thrown
                    // above, it stays false and the exception is cached.
                    initialized = true;
                }
                catch (Exception e)
                {
                    exception = e;
                    throw;
                }
            }
        }

        public static bool AssignDBSize(string database, int value)
        {
            // Rejects zero and negatives before the provider is called. A value of 0 throws
            // ArgumentException.
            if (value <= 0)
            {
                throw new ArgumentException(Resource.ValueMustPePositiveInteger);
            }
            // Replace removes every occurrence of the prefix, not only a leading one.
            database = database.Replace(Settings.DB_PREFIX, "");
            return Provider.AssignDBSize(database, value);
        }

        public static bool AssignDBFileGrowth(string database, int value)
        {
            if (value <= 0)
            {
                throw new ArgumentException(Resource.ValueMustPePositiveInteger);
            }
            database = database.Replace(Settings.DB_PREFIX, "");
            return Provider.AssignDBFileGrowth(database, value);
        }

        public static Enterprise GetEnterprise(string enterpriseName, string userName = "")
        {
            // With a user name, the search covers only enterprises reachable through that user's
            // roles. Without one, it covers all of them. The name must match exactly, and the
            // default value is returned when nothing matches.
            return (!userName.IsNullOrEmpty() ? InternalGetEnterprises(userName) : Provider.GetAllEnterprises("")).FirstOrDefault(c => c.Name == enterpriseName);
        }
        public static IEnumerable<Enterprise> InternalGetEnterprises(string userName)
        {
            // An unknown user, whose id is Guid.Empty, gets an empty list and the provider is
            // never queried.
            if (MembershipValidationHelper.GetUserId(userName) == Guid.Empty) return new List<Enterprise>();
            Guid[] roleIds = MembershipValidationHelper.GetRoleIdList(userName, true);
            return Provider.GetEnterprises(roleIds, "");
        }
        /// <summary>
        /// Giving the role name, give back list of enterprises that the role owns
        /// </summary>
        /// <param name="roleName"></param>
        /// <param name="isGlobal"></param>
        /// <returns></returns>
        public static IEnumerable<Enterprise> GetEnterprises(string roleName, out bool isGlobal)
        {
            var roleId = MembershipValidationHelper.GetRoleId(roleName, true);

            return Provider.GetRoleEnterprises(roleId, out isGlobal);
        }

        public static IEnumerable<Enterprise> GetEnterprises(string userName, string password, string currentDomainUser = "")
        {
            IEnumerable<Enterprise> data = null;
            // If the credentials fail, this returns null, not an empty sequence. Callers must
            // check for null.
            if (Membership.ValidateUser(userName, password))
            {
                Guid[] roleIds = MembershipValidationHelper.GetRoleIdList(userName);
                data = Provider.GetEnterprises(roleIds,currentDomainUser);
            }
            return data;
        }

        public static int EnterpriseAllowed
        {
            get
            {
                // The licence features are read again on every access, so no value is cached.
                var features = Licensing.Licensing.GetFeatures(null, null);
                return features["EnterpriseAllowed"];
            }
        }

        public static bool CanAddNewEnterprise(string currentDomainUser = "")
        {
            // Enterprises named ETHNIC or BOTH are not counted. For example, three enterprises
            // where one is ETHNIC and an allowance of 2 give 2 < 2, which is false.
            var existingCount =
                GetAllEnterprises(currentDomainUser).Count(ins => !IsEthenic(ins));

            int numberOfEnterpriseAllowed = EnterpriseAllowed;

            return existingCount < numberOfEnterpriseAllowed;
        }

        public static IEnumerable<Enterprise> GetAllEnterprises(string domainUser = "")
        {
            return Provider.GetAllEnterprises( domainUser);
        }
        public static void RemoveEnterprisesFromRole(string roleName, IEnumerable<Enterprise> enterprises)
        {
            // The role name is turned into an id before the change is forwarded.
            // AddEnterprisesToRole does the same.
            Guid roleId = MembershipValidationHelper.GetRoleId(roleName, true);

            Provider.RemoveEnterprisesFromRole(roleId, enterprises);
        }

        public static void AddEnterprisesToRole(string roleName, IEnumerable<Enterprise> enterprises)
        {
            Guid roleId = MembershipValidationHelper.GetRoleId(roleName, true);

            Provider.AddEnterprisesToRole(roleId, enterprises);
        }

        public static string GetMunConnectionString(string enterpriseName, string moduleName)
        {
            return Provider.GetMunConnectionString( enterpriseName,  moduleName);
        }
    }
}
