/*
 * Holds the item number "DEF" as a shared constant for payables code.
 */
namespace WELMEVEX.AP.Common
{
    public static class APConstants
    {
        public const string DefaultItemNumber = "DEF";
    }
}
