/*
 * Report output, exposed as an untyped array of line objects.
 */
namespace WELMEVEX
{
    public interface IReportResult
    {
        object[] Lines { get; }
    }
}
