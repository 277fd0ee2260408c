/*
 * Holds the single permission key for the order management setup screen.
 */
namespace WELMEVEX.Inv.Common
{
    public static class OMSecurityKeys
    {
        public const string OrderManagement = "OM_OrderManagementSetup";
    }
}
