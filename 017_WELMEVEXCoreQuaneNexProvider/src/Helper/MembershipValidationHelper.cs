using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using WELMEVEX.Core.QuaneNex.Provider.Properties;

namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    public static class MembershipValidationHelper
    {


        private static bool init;


        private static MembershipValidationProvider _provider;

        public static MembershipValidationProvider Provider
        {
            get
            {
                LoadProviders();
                return _provider;
            }
        }


        private static MembershipValidationProviderCollection _providers;

        public static MembershipValidationProviderCollection Providers
        {
            get { return _providers; }
        }


        private static object lockObj = new object();

        private static Exception initializeException;

        private static void LoadProviders()
        {
            if (initializeException != null)
                throw initializeException;


            lock (lockObj)
            {
                if (init) return;

                try
                {
                    var section = (WelmevexSettingProviderConfiguration)ConfigurationManager.GetSection("MembershipValidationProvider");
                    if (section == null)
                    {
                        _provider = new SqlMembershipValidationProvider();
                        _provider.Initialize(null, new NameValueCollection());
                    }
                    else
                    {
                        // Load registered providers and point _provider
                        // to the default provider
                        _providers = new MembershipValidationProviderCollection();

                        ProvidersHelper.InstantiateProviders((ProviderSettingsCollection)section.Providers, _providers, typeof(MembershipValidationProvider));
                        _providers.SetReadOnly();

                        _provider = _providers[section.Default];

                        if (_provider == null)
                        {
                            _provider = new SqlMembershipValidationProvider();
                            _provider.Initialize(null, new NameValueCollection());
                        }
                    }
                    init = true;
                }
                catch (Exception e)
                {
                    initializeException = e;
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the User Id (Guid) of a username being passed to it.
        /// </summary>
        /// <param name="username">username</param>
        public static Guid GetUserId(string username)
        {
            return GetUserId(username, false);
        }

        /// <summary>
        /// Returns the User Id (Guid) of a username being passed to it.
        /// </summary>
        /// <param name="username">username</param>
        public static Guid GetUserId(string username, bool manageNotFound)
        {
            var userId = Provider.GetUserId(username);
            if (userId == Guid.Empty && manageNotFound)
                throw new Exception(Resource.UserNotFound);
            return userId;
        }

        /// <summary>
        /// Returns the Role id (Guid) a rolename being passed to it.
        /// </summary>
        /// <param name="rolename">rolename</param>
        public static Guid GetRoleId(string rolename)
        {
            return GetRoleId(rolename, false);
        }


        /// <summary>
        /// Returns the Role id (Guid) a rolename being passed to it.
        /// </summary>
        /// <param name="rolename">rolename</param>
        public static Guid GetRoleId(string rolename, bool manageNotFound)
        {
            LoadProviders();
            var roleId = Guid.Empty;
            if (Roles.Provider is SqlRoleProvider)
                roleId = (_providers != null ? _providers["RoleSqlMembershipValidationProvider"] : _provider).GetRoleId(rolename);
            else
                roleId = (_providers != null ? _providers["RoleSqlMembershipValidationProvider"] : _provider).GetRoleId(rolename);

            if (roleId == Guid.Empty && manageNotFound)
                throw new Exception(Resource.RoleNotFound);
            return roleId;
        }

        /// <summary>
        /// Returns the array of role ids (Guid) of a <paramref name="username"/> being passed to it.
        /// </summary>
        /// <param name="username">username</param>
        public static Guid[] GetRoleIdList(string username)
        {
            return GetRoleIdList(username, false);
        }

        /// <summary>
        /// Returns the array of role ids (Guid) of a <paramref name="username"/> being passed to it.
        /// </summary>
        /// <param name="username">username</param>
        public static Guid[] GetRoleIdList(string username, bool manageNotFound)
        {
            var idList = new List<Guid>();
            foreach (var roleName in Roles.GetRolesForUser(username))
            {
                var roleId = GetRoleId(roleName, manageNotFound);
                if (roleId != Guid.Empty)
                    idList.Add(roleId);
            }
            return idList.ToArray();
        }

        /// <summary>
        /// Returns the array of user ids (Guid) of a <paramref name="rolename"/> being passed to it.
        /// </summary>
        /// <param name="rolename">rolename</param>
        public static Guid[] GetUserIdList(string rolename)
        {
            return GetUserIdList(rolename, false);
        }

        /// <summary>
        /// Returns the array of user ids (Guid) of a <paramref name="rolename"/> being passed to it.
        /// </summary>
        /// <param name="rolename">rolename</param>
        public static Guid[] GetUserIdList(string rolename, bool manageNotFound)
        {
            var idList = new List<Guid>();
            foreach (var username in Roles.GetUsersInRole(rolename))
            {
                var userId = GetUserId(username, manageNotFound);
                if (userId != Guid.Empty)
                    idList.Add(userId);
            }
            return idList.ToArray();
        }
    }
}
