/*
 * Contract for getting the entry and executing assemblies and for validating one against the
 * other.
 */
using System.Reflection;

namespace WELMEVEX
{
    public interface IFacadeAssembly
    {
        Assembly GetEntryAssembly();
        Assembly GetExecutingAssembly();
        bool ValidateAssembly(Assembly currentAssembly, Assembly entryAssembly);
    }
}
