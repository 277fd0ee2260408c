/*
 * Acts as a static front end that picks one SecurityRightProvider from the
 * "security/securityRight" configuration section and forwards rights operations to it. Initialize
 * runs once under a lock. A SqlSecurityRightProvider is used when the section is missing or its
 * default name finds no configured provider. A setup exception is stored and rethrown on later
 * calls. Provider and Providers initialize lazily. The user-role methods validate and resolve the
 * user or role through MembershipValidationHelper before calling the provider. Audit saves are
 * skipped unless the audit feature exists and auditing is enabled.
 */
using System;
using System.Configuration;
using System.Configuration.Provider;
using System.Security.Cryptography;

using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.Management;
using System.Security.Permissions;

using WELMEVEX.Security;
using WELMEVEX.Core.QuaneNex.Provider.Entity;
using WELMEVEX.Core.QuaneNex.Provider.Helper;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
	public static class SecurityRight
	{
		/// <summary>
		/// Holds the first setup failure; Initialize rethrows it before taking the lock, so a
		/// failed setup is not retried while this type lives.
		/// </summary>
		private static System.Exception initException = null;
		/// <summary>
		/// Stays null when the configuration section is absent, so Providers then returns null.
		/// </summary>
		private static SecurityRightCollection _Providers;
		private static SecurityRightProvider _Provider;
        /// <summary>
        /// Only Initialize sets this; it stays false without the configuration section.
        /// </summary>
        private static bool _IsAuditingEnabled = false;
        private const string c_AuditFeatureId = "System_Auditing";

		private static bool _Initialized = false;
        private static object _InitializeLock = new object();

		// Initialize the security right providers
		// This method can be called manually, however if it isn't the providers are initialized just in time
		public static void Initialize()
		{
			// If we tried to initialize and had an exception, rethrow it
			if (initException != null)
				throw initException;

            // _Initialized is checked inside the lock, so concurrent first callers wait and only
            // one reads the configuration; later calls return at once.
            lock (_InitializeLock)
            {
                // break as soon as registration is done for reentrent calls
                if (_Initialized)
                    return;

                // Grab the configuration section
                try
                {
                    SecurityRightConfiguration cfg = (SecurityRightConfiguration)ConfigurationManager.GetSection("security/securityRight");

                    // If this section isn't defined in the configuration, use the SqlSecurityRightProvider as the default
                    if (cfg == null)
                    {
                        _Provider = new SqlSecurityRightProvider();
                        _IsAuditingEnabled = false;
                    }

                    else
                    {
                        _IsAuditingEnabled = cfg.IsAuditingEnabled;
                        _Providers = new SecurityRightCollection();

                        // Each configured entry is created as a SecurityRightProvider in the
                        // collection; SetReadOnly then blocks further additions.
                        ProvidersHelper.InstantiateProviders(cfg.Providers,
                            _Providers, typeof(SecurityRightProvider));
                        _Providers.SetReadOnly();

                        // cfg.Default names the provider to use; when the lookup gives null, the
                        // SQL provider is used instead.
                        _Provider = _Providers[cfg.Default];
                        if (_Provider == null)
                            _Provider = new SqlSecurityRightProvider();
                    }
                    // Set only after every step succeeded, so a throw leaves it false and goes to
                    // the catch.
                    _Initialized = true;
                }
                catch (System.Exception ex)
                {
                    initException = ex;
                    throw;
                }
            }
		}

		// Retrieve the configured provider
		public static SecurityRightProvider Provider
		{
			// Every access calls Initialize, so the first read of Provider triggers configuration
			// loading.
			get { Initialize(); return _Provider; }
		}

		// Retrieve all providers
		public static SecurityRightCollection Providers
		{
			get { Initialize(); return _Providers; }
		}

        /// <summary>
        /// Returns 1 or 0 rather than bool. It reads the field without calling Initialize, so
        /// before initialization it reports 0.
        /// </summary>
        public static int IsAuditingEnabled
        {
            get
            {
                return _IsAuditingEnabled ? 1 : 0;
            }
        }
        /// <summary>
        /// Validates the user or role first, then the right's key, and returns the first status
        /// that is not Success. A null item throws.
        /// </summary>
        static SecurityRightCreateStatus ValidateUserRole(UserRoleItem userRole)
        {
            if (userRole == null)
                throw new ArgumentNullException("userRole");
            var createStatus = ValidateUserRole(userRole.UserRole);
            
            if (createStatus == SecurityRightCreateStatus.Success) 
                createStatus = ValidateRight(userRole.Right);
            return createStatus;
        }
        static SecurityRightCreateStatus ValidateUserRole(UserRole userRole)
        {
            if (userRole == null)
                throw new ArgumentNullException("userRole");

            // The name goes by ref through a local copy, so whatever ValidateParameter does to it
            // does not reach userRole.Name; 256 is the length limit passed.
            String uname = userRole.Name;
            if (!SecurityUtility.ValidateParameter(ref uname, true, true, true, 256))
                return SecurityRightCreateStatus.InvalidUserRoleName;
            // For a role, Id is the role id and IdList its users; for a user, Id is the user id
            // and IdList its roles. The passed object is changed in place.
            if (userRole.Type == UserRoleType.Role)
            {
                userRole.Id = MembershipValidationHelper.GetRoleId(userRole.Name);
                userRole.IdList = MembershipValidationHelper.GetUserIdList(userRole.Name);
            }
            else
            {
                userRole.Id = MembershipValidationHelper.GetUserId(userRole.Name);
                userRole.IdList = MembershipValidationHelper.GetRoleIdList(userRole.Name);
            }
            // Guid.Empty means the name did not resolve, which is reported like an invalid name.
            if(userRole.Id == Guid.Empty)
                return SecurityRightCreateStatus.InvalidUserRoleName;

            return SecurityRightCreateStatus.Success;
        }
        static SecurityRightCreateStatus ValidateRight(Right right)
        {
            if (right == null)
                throw new ArgumentNullException("right");

            String uname = right.Key;
            // Right keys get a 512 limit, twice the limit used for user or role names.
            if (!SecurityUtility.ValidateParameter(ref uname, true, true, true, 512))
                return SecurityRightCreateStatus.InvalidRightKey;
            return SecurityRightCreateStatus.Success;
        }
        /// <summary>
        /// Throwing variant used by the read and delete methods: CheckParameter throws instead of
        /// returning a status, and there is no Guid.Empty check here.
        /// </summary>
        static void ValidateUserRoleName(UserRole userRole)
        {
            if (userRole == null)
                throw new ArgumentNullException("userRole");

            String uname = userRole.Name;
            SecurityUtility.CheckParameter(ref uname, true, true, true, 256, "username");
            if (userRole.Type == UserRoleType.Role)
            {
                userRole.Id = MembershipValidationHelper.GetRoleId(userRole.Name, true);
                userRole.IdList = MembershipValidationHelper.GetUserIdList(userRole.Name);
            }
            else
            {
                userRole.Id = MembershipValidationHelper.GetUserId(userRole.Name, true);
                userRole.IdList = MembershipValidationHelper.GetRoleIdList(userRole.Name);
            }
            
        }
        public static SecurityRightCreateStatus SaveSecurityRights(UserRole userRole, String grantorName,Right[] rights)
        {
            if(userRole == null)
                throw new ArgumentNullException("userRole");
            // Only the user or role is validated here; the rights array goes to the provider
            // unchecked.
            var createStatus = ValidateUserRole(userRole);

            if (createStatus != SecurityRightCreateStatus.Success)
            {
                return createStatus;
            }
            return Provider.SaveSecurityRights(userRole, grantorName, rights);
        }
        public static Right[] GetSecurityRights(Boolean isAdmin,UserRole userRole, String key, Boolean includeAll, String superUsername, String superUserPassword)
        {
            // Invalid names surface as exceptions from ValidateUserRoleName; the super-user
            // credentials are passed through unchanged.
            ValidateUserRoleName(userRole);

            return Provider.GetSecurityRights(isAdmin, userRole, key, includeAll, superUsername, superUserPassword);
        }
        public static RightUI[] GetSecurityRightsForUI(UserRole userRole)
        {
            ValidateUserRoleName(userRole);
            // Passes null as the module to the same provider method the overload below calls with
            // a number.
            return Provider.GetSecurityRightsForUI(userRole, null);
        }
        public static RightUI[] GetSecurityRightsForUI(UserRole userRole, int module)
        {
            ValidateUserRoleName(userRole);
            return Provider.GetSecurityRightsForUI(userRole, module);
        }
        public static bool DeleteSecurityRights(UserRole userRole, String grantorName, Right[] rights)
        {
            ValidateUserRoleName(userRole);
            return Provider.DeleteSecurityRights(userRole, grantorName, rights);
        }
        /// <summary>
        /// No validation happens here; reading Provider still triggers initialization.
        /// </summary>
        public static MasterRightItem[] GetSecurityMasterRights(bool Filter, int DataLng)
        {
            return Provider.GetSecurityMasterRights(Filter, DataLng);
        }
        public static AuditRight[] GetSecurityAuditRights(int dataLng, DateTime startDate, DateTime endDate, String enterpriseName)
        {
            return Provider.GetSecurityAuditRights(dataLng, startDate, endDate, enterpriseName);
        }
        public static bool SaveAuditRights(AuditRight auditRight)
        {
            // Returns true without saving when the audit feature is not listed or auditing is
            // disabled. Initialize is called explicitly because _IsAuditingEnabled is read
            // directly, not through Provider.
            if(!FeaturesManager.FeaturesList.ContainsKey(c_AuditFeatureId))
                return true;
            Initialize();
            if(!_IsAuditingEnabled)
                return true;
            return Provider.SaveAuditRights(auditRight);
            
        }
    }
}
