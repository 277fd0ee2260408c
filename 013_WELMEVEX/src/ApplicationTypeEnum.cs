/*
 * Three application kinds, with implicit values zero, one and two.
 */
namespace WELMEVEX
{
    public enum ApplicationTypeEnum
    {
        Acomba,
        ServiceCounter,
        UniCite
    }
}
