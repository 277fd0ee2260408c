/*
 * A two-way choice between Archive (value 0) and Delete (value 1).
 */
namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public enum ArchiveDeleteAction
    {
        Archive,
        Delete,
    }
}
