/*
 * Exception policy choices, with Unset at zero as the default value.
 */
namespace WELMEVEX
{
    public enum ExceptionPolicyType
    {
        Unset = 0, None = 1, Client = 2, Admin=3
    }
}
