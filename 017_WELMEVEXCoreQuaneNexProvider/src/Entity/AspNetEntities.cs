namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    // The ASP.NET membership tables that aspnet_Applications and aspnet_Membership point to; the
    // providers read none of their columns.
    public class aspnet_Users
    {
    }

    public class aspnet_Paths
    {
    }

    public class aspnet_Roles
    {
    }
}
