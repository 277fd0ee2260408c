/*
 * Implicitly numbered modes 0 to 2, so Single is the default value.
 */
namespace WELMEVEX.Inv.Common.Shared.Reports.Labels
{
    public enum LabelReportSelectMode
    {
        Single,
        List,
        Interval
    }
}
