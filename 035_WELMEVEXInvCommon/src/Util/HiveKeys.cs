/*
 * Single-member enum, so InvHive is 0 and is also the default value.
 */
namespace WELMEVEX.Inv.Common.Util
{
    public enum HiveKeys
    {
        InvHive
    }
}
