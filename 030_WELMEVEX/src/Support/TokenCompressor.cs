/*
 * GZip-compresses text or bytes and restores text from the result. Text goes through
 * StringHelper's raw UTF-16 conversion both ways, so a string passed to Compress comes back
 * unchanged from DecompressToString.
 */
using WELMEVEX.Security.SecurityTokenService.Contract.Helpers;
using System.IO;
using System.IO.Compression;

namespace Support
{
    internal static class TokenCompressor
    {
        public static byte[] Compress(string text)
        {
            return Compress(text.ToByteArray());
        }

        public static byte[] Compress(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                // With leaveOpen false, closing gzip also closes output. MemoryStream.ToArray
                // still works on a closed stream.
                using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress, false))
                {
                    gzip.Write(data, 0, data.Length);
                    // Close must come before ToArray: it flushes the final compressed block and
                    // the gzip footer into output, without which the bytes would be truncated.
                    gzip.Close();
                    return output.ToArray();
                }
            }
        }

        public static string DecompressToString(byte[] data)
        {
            using (MemoryStream input = new MemoryStream(data))
            {
                using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress, false))
                {
                    using (MemoryStream output = new MemoryStream())
                    {
                        // CopyTo reads until the end of the gzip data. Bytes that are not valid
                        // gzip make it throw.
                        gzip.CopyTo(output);
                        return output.ToArray().ConvertToString();
                    }
                }
            }
        }
    }
}
