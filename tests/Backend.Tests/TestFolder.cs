using System;
using System.IO;

namespace Backend.Tests
{
    /// <summary>
    /// A fresh folder under the system's temp folder, removed when disposed.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        public string Path { get; private set; }

        public TestFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }
}
