/*
 * Defines three numeric result codes and maps each one to a readable message. Any other code
 * yields a message that includes the number itself.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Common.Helper
{
    public static class DevKeyErrorCode
    {
        public const int DEVKEY_SUCCESS = 26;
        public const int DEVKEY_FAIL = 27;
        public const int DEVKEY_PLAN_EXPIRED = 28;

        public static string MessageByCode(int code)
        {
            switch(code)
            {
                // Switch case labels must differ, so the three constants must keep distinct
                // values.
                case DEVKEY_SUCCESS:
                    return "Operation completed successfully";
                case DEVKEY_FAIL:
                    return "Operation failed";
                case DEVKEY_PLAN_EXPIRED:
                    return "Marketplace plan expired";
                default:
                    // For example, code 5 gives "Unknown error code: 5".
                    return "Unknown error code: " + code.ToString();
            }
        }
    }
}
