/*
 * Marks a data series as either current (0) or comparative (1).
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public enum SerieType
    {
        Current,
        Comparative
    }
}
