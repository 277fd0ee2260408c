using System.IO;
using System.Reflection;

namespace WELMEVEX.Galvitix.PocoContext
{
    // Reads a text resource embedded in an assembly (e.g. a search query kept as a resource).
    internal static class ResourceHelper
    {
        public static string GetResourceString(string assemblyName, string resourceName)
        {
            using (Stream stream = Assembly.Load(assemblyName).GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
