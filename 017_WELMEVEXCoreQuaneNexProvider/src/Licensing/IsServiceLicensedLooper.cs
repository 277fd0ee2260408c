/*
 * Declares an internal class with no members, state or behaviour.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    class IsServiceLicensedLooper
    {

    }
}
