using System.IO;

namespace A
{
    /// <summary>
    /// Reads a stream to its end, for EmbeddedAssemblyResolver.
    /// </summary>
    internal static class StreamHelper
    {
        internal static byte[] ReadAllBytes(Stream stream)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
