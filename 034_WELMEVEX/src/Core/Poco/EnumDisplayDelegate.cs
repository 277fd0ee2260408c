/*
 * Signature for turning an enum value string into display text; SysEnumBase<T>.Display(string)
 * matches it.
 */
namespace WELMEVEX.Core.Poco
{
    public delegate string EnumDisplayDelegate(string enumValue);
}
