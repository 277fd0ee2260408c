// Stands in for the two members the obfuscator generated and the sources lack: the decompressor of
// the hidden string table that A.ResourceStrings reads, and the hidden-string lookup that
// ResourceCodec.CultureExtensions calls. Nothing is decoded here and no text replaces the hidden
// strings: both refuse, so the callers keep their calls and compile, and fail at run time.
namespace A
{
    internal static class c77b575b794580341c3a43c3f8bc8bbb5
    {
        internal static byte[] c4ee08e670a3ca7c3188d2068c0d9aed1(System.IO.Stream stream)
        {
            throw new System.NotSupportedException("The decompressor of the hidden string table is not part of the sources.");
        }
    }
}

namespace ResourceCodec
{
    internal static class StringLookup
    {
        internal static string c797b0b8021ea717c5b0bc02138c7cffd(int index)
        {
            throw new System.NotSupportedException("The hidden-string lookup is not part of the sources.");
        }
    }
}
