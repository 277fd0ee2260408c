using System.IO;
using System.Text;

namespace Utilities
{
    public static class FileUtils
    {
        /// <summary>
        /// Reads the whole file as UTF-8 text; a missing file reads as null.
        /// </summary>
        public static string ReadFile(string path)
        {
            if (!File.Exists(path))
                return null;
            return File.ReadAllText(path, Encoding.UTF8);
        }

        /// <summary>
        /// Replaces the file's content, creating its folder when needed.
        /// </summary>
        public static void WriteInFile(string path, string content)
        {
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            File.WriteAllText(path, content ?? string.Empty, new UTF8Encoding(false));
        }
    }
}
