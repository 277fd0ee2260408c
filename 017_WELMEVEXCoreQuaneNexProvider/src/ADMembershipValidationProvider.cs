/*
 * Looks up a user by name in the Active Directory domain and returns that user's object GUID, or
 * Guid.Empty when no user matches. GetUserId reads the domain location through the static
 * GetConnectionString, which returns the named entry from the application's connectionStrings
 * section. Role lookups are not supported and throw.
 */
using System;
using System.Configuration;
using System.DirectoryServices.AccountManagement;

namespace WELMEVEX.Core.QuaneNex.Provider {
    public class ADMembershipValidationProvider : MembershipValidationProvider {
        public ADMembershipValidationProvider() {

        }

        public override Guid GetRoleId(string rolename) {
            throw new NotSupportedException();
        }

        public override Guid GetUserId(string username) {
            var userId = Guid.Empty;

            var connectionName = "ActiveDirectoryConnectionString";
            var connectionString = ADMembershipValidationProvider.GetConnectionString(connectionName, true, true);

            // The first seven characters of the configured string are skipped and the rest is
            // passed as the container for the domain context, so the entry must exist and be at
            // least seven characters long.
            var pc = new PrincipalContext(ContextType.Domain, null, connectionString.Substring(7, connectionString.Length - 7));
            var up = UserPrincipal.FindByIdentity(pc, username);


            // An unknown user gives Guid.Empty rather than an exception.
            if (up != null) {
                userId = up.Guid.Value;
            }
            return userId;
        }
        /// <summary>
        /// Returns null for a null or empty name, or for a name with no configured entry; with
        /// lookup off, the argument itself is returned. The appLevel flag is not read.
        /// </summary>
        public static string GetConnectionString(string specifiedConnectionString, bool lookupConnectionString, bool appLevel) {
            if (string.IsNullOrEmpty(specifiedConnectionString))
                return null;

            string connString = null;

            if (lookupConnectionString) {
                var settingsForConnectionName = ConfigurationManager.ConnectionStrings[specifiedConnectionString];
                if (settingsForConnectionName != null) {
                    connString = settingsForConnectionName.ConnectionString;

                }

                if (connString == null)
                    return null;
            } else
                connString = specifiedConnectionString;

            return connString;
        }
    }
}
