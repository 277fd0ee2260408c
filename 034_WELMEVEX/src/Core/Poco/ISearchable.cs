/*
 * Contract exposing a read-only SearchQuery string; IPoco and IEntityRecordInfo inherit it.
 */
namespace WELMEVEX.Core.Poco
{
    public interface ISearchable
    {
        string SearchQuery { get; }
    }
}
