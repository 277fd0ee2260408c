/*
 * Three ASP.NET SQL providers, for membership, profile and roles, that change only where their
 * connection string comes from. Each Initialize writes the value from SystemConnectionProvider
 * into the config collection and then hands that collection to the base class.
 */
using System.Web.Security;
using WELMEVEX.Core.QuaneNex.Provider.Common;

namespace WELMEVEX.Core.QuaneNex.Provider
{
    public class WELMEVEXSqlMembershipProvider : SqlMembershipProvider
    {
        public WELMEVEXSqlMembershipProvider() : base() { }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            // A new SystemConnectionProvider is created on every Initialize call, and none is
            // shared between the three classes.
            SystemConnectionProvider systemConnectionString = new SystemConnectionProvider();
            // This replaces any connectionString given in the provider's configuration entry. It
            // has to happen before base.Initialize, which reads config.
            config["connectionString"] = systemConnectionString.GetConnectionString();

            base.Initialize(name, config);
        }
    }

    public class WELMEVEXSqlProfileProvider : System.Web.Profile.SqlProfileProvider
    {
        public WELMEVEXSqlProfileProvider() : base() { }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            SystemConnectionProvider systemConnectionString = new SystemConnectionProvider();
            // This is the same replacement as in the membership provider.
            config["connectionString"] = systemConnectionString.GetConnectionString();

            base.Initialize(name, config);
        }
    }

    public class WELMEVEXSqlRoleProvider : SqlRoleProvider
    {
        public WELMEVEXSqlRoleProvider() : base() { }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            SystemConnectionProvider systemConnectionString = new SystemConnectionProvider();
            // This is the same replacement again, for the role provider.
            config["connectionString"] = systemConnectionString.GetConnectionString();

            base.Initialize(name, config);
        }
    }
}
