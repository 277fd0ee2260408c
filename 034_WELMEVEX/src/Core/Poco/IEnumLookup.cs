/*
 * Contract exposing one settable string identifier, EnumId, for enum-style lookups.
 */
namespace WELMEVEX.Core.Poco
{
    public interface IEnumLookup
    {
        string EnumId { get; set; }
    }
}
