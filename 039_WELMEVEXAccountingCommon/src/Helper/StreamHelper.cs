using System;
using System.IO;
using System.Linq;

namespace WELMEVEX.Accounting.Common.Helper
{
    /// <summary>
    /// Stream Utilities
    /// </summary>
	public static class StreamHelper
	{
	    /// <summary>
	    /// Copy a stream to another one.
	    /// </summary>
	    /// <param name="input">The Input Stream.</param>
	    /// <param name="output">The Output Stream.</param>
	    public static void CopyStream(Stream input, Stream output)
        {
            byte[] b = new byte[8192];
            // The input must be seekable, because it is copied whole from its start regardless of
            // its position. The output is rewound afterwards so it can be read at once, so it must
            // be seekable too.
            long seekInput = input.Seek(0, SeekOrigin.Begin);
            int r;
            while ((r = input.Read(b, 0, b.Length)) > 0)
            {
                output.Write(b, 0, r);
            }
            long seekOutput = output.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Convert a stream to a byte array. the stream has to be a file stream.
        /// </summary>
        /// <param name="input">The file stream to convert.</param>
        /// <returns>The equivalent byte array.</returns>
        public static byte[] ConvertToByteArray(Stream input)
        {
            // input.Length needs a seekable stream. One Read may return fewer bytes, so the loop
            // appends until Read returns 0. An empty stream yields an empty array.
            var byteArray = new byte[input.Length];
            using (var stream = new MemoryStream())
            {
                        long seekInput = input.Seek(0, SeekOrigin.Begin);
                        int r;
                        while ((r = input.Read(byteArray, 0, byteArray.Length)) > 0)
                        {
                            stream.Write(byteArray, 0, r);
                        }
        
                return stream.ToArray();
            }
        }
	}
}
