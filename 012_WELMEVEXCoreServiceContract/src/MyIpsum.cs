/*
 * Holds fixed service error codes, plus a string table loaded from an embedded manifest resource.
 * EmbeddedStringTable's static constructor finds the resource by a Base64-encoded name and passes
 * its stream to ResourceDecompressor.Unpack. Unpack reads a flag byte, optionally DES-decrypts and
 * then inflates the data, and returns the resulting bytes. ReadString then pulls length-prefixed
 * UTF-16 strings out of those bytes by offset. The decompressor keeps its buffers in static fields
 * reused across calls and serializes all unpacking on one lock.
 */
using System;
using System.IO;
using System.Reflection;

namespace WELMEVEX.Core.Service.Contract
{
    public static class ServiceExceptionCodes
    {
        public static readonly int DefaultErrorCode = 400;

        public static readonly int DeletedErrorCode = 500;
        public static readonly int ModifiedErrorCode = 501;
        public static readonly int ForeignKeyErrorCode = 547;
    }
}
namespace ServiceResources
{
    /// <summary>
    /// The string data loads once, in the static constructor, before the first ReadString call.
    /// </summary>
    class EmbeddedStringTable
    {
        internal static readonly byte[] resourceData;

        static EmbeddedStringTable()
        {
            if (resourceData == null)
            {
                string str0 = @"QkFGLkNvcmUuU2VydmljZS5Db250cmFjdEJBRi5Db3JlLlNlcnZpY2UuQ29udHJhY3Q=";
                // The resource name is kept Base64-encoded and is turned back into UTF-8 text
                // before the manifest lookup.
                byte[] decbuff = System.Convert.FromBase64String(str0);
                str0 = System.Text.Encoding.UTF8.GetString(decbuff, 0, decbuff.Length);
                Stream io0 = Assembly.GetExecutingAssembly().GetManifestResourceStream(str0);
                resourceData = ResourceDecompressor.Unpack(io0);
            }
        }

        public EmbeddedStringTable()
        {
        }

        /// <summary>
        /// Reads a byte-length prefix of one, two or four bytes, chosen by the top bits of the
        /// first byte, then that many bytes as UTF-16. For example, 0x05 has bit 7 clear, so the
        /// length is 5 with a one-byte prefix. The pair 0x81 0x2C has bit 7 set and bit 6 clear, so
        /// the length is (0x01 &lt;&lt; 8) | 0x2C = 300 bytes, giving 150 characters.
        /// </summary>
        internal static string ReadString(int offset)
        {
            int length = 0;
            if ((resourceData[offset] & 128) == 0)
            {
                length = resourceData[offset];
                offset++;
            }
            else if ((resourceData[offset] & 64) == 0)
            {
                length = (resourceData[offset] & ~128) << 8;
                length |= resourceData[offset + 1];
                offset += 2;
            }
            else
            {
                length = (resourceData[offset] & ~192) << 24;
                length |= resourceData[offset + 1] << 16;
                length |= resourceData[offset + 2] << 8;
                length |= resourceData[offset + 3];
                offset += 4;
            }
            // A zero length yields an empty string without touching the data that follows.
            if (length < 1)
            {
                return string.Empty;
            }
            string s = System.Text.Encoding.Unicode.GetString(resourceData, offset, length);
            // Interning means repeated reads of the same text return one shared instance.
            return string.Intern(s);
        }
    }

    /// <summary>
    /// All fields are static and shared by every Unpack call, which is why Unpack holds syncRoot
    /// for its whole body.
    /// </summary>
    class ResourceDecompressor
    {
        static int decryptBufferSize;
        static MemoryStream decryptedStream;
        static int inflateBufferSize;
        static MemoryStream inflatedStream;
        static object syncRoot;

        static ResourceDecompressor()
        {
            // The int.MaxValue and int.MinValue sentinels make Unpack size its buffers from the
            // input stream on first use.
            decryptBufferSize = int.MaxValue;
            inflateBufferSize = int.MinValue;
            decryptedStream = null;
            inflatedStream = null;
            syncRoot = new object();
        }

        public ResourceDecompressor()
        {
        }

        /// <summary>
        /// Parses the PublicKeyToken from the assembly's display name, skipping the 15 characters
        /// of the "PublicKeyToken=" prefix. It returns null when the token reads as "null" or on
        /// any parse failure. The 16 hex digits become a long, and the bytes are reversed so that,
        /// on a little-endian machine, they follow the order of the hex text.
        /// </summary>
        static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string s0 = assembly.FullName;
                int t0 = s0.IndexOf("PublicKeyToken=");
                if (t0 < 0)
                {
                    t0 = s0.IndexOf("publickeytoken=");
                }
                if (t0 >= 0)
                {
                    t0 += 15;
                    if (s0[t0] == 'n' || s0[t0] == 'N')
                        return null;
                    string s1 = s0.Substring(t0, 16);
                    long v0 = long.Parse(s1, System.Globalization.NumberStyles.HexNumber);
                    byte[] i0 = System.BitConverter.GetBytes(v0);
                    System.Array.Reverse(i0);
                    return i0;
                }
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] Unpack(Stream stream)
        {
            lock (syncRoot)
            {
                Stream totalStream = stream;
                MemoryStream encryptedStream = null;
                // The first byte is a flag set: bit 0 marks DES encryption and bit 1 marks deflate
                // compression. Either, both or neither may be set.
                byte flb = (byte)stream.ReadByte();
                if ((flb & (byte)1) != (byte)0)
                {
                    var des = new System.Security.Cryptography.DESCryptoServiceProvider();
                    var desKey = new byte[8];
                    // After the flag byte come eight bytes of IV, then eight bytes of key.
                    int r = stream.Read(desKey, 0, 8);
                    des.IV = desKey;
                    byte[] rgbKey = new byte[8];
                    stream.Read(rgbKey, 0, 8);
                    bool empty = true;
                    foreach (byte t in rgbKey)
                    {
                        if (t != (byte)0)
                        {
                            empty = false;
                            break;
                        }
                    }
                    // When all eight key bytes are zero, the key is taken from the executing
                    // assembly's public key token instead.
                    if (empty)
                    {
                        rgbKey = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                    }
                    des.Key = rgbKey;

                    // The decrypt buffer is created once, with the input stream's length as its
                    // capacity, and is rewound on later calls.
                    if (decryptedStream == null)
                    {
                        if (decryptBufferSize == int.MaxValue)
                            decryptedStream = new MemoryStream((int)stream.Length);
                        else
                            decryptedStream = new MemoryStream(decryptBufferSize);
                    }
                    decryptedStream.Position = 0;

                    var i0 = des.CreateDecryptor();
                    int i = i0.InputBlockSize;
                    int o = i0.OutputBlockSize;

                    byte[] oa = new byte[i0.OutputBlockSize];
                    byte[] ob = new byte[i0.InputBlockSize];
                    int p = (int)stream.Position;
                    // Whole blocks are transformed while more bytes remain after the block, so the
                    // last block always goes to TransformFinalBlock. For a 41-byte stream with
                    // 8-byte blocks, p starts at 17, steps to 25 and then 33, and the last 8 bytes
                    // are finalized.
                    while (p + i < stream.Length)
                    {
                        stream.Read(ob, 0, i);
                        int n = i0.TransformBlock(ob, 0, i, oa, 0);
                        decryptedStream.Write(oa, 0, n);
                        p += i;
                    }
                    stream.Read(ob, 0, (int)(stream.Length - p));
                    byte[] v0 = i0.TransformFinalBlock(ob, 0, (int)(stream.Length - p));
                    decryptedStream.Write(v0, 0, v0.Length);
                    totalStream = decryptedStream;
                    totalStream.Position = 0;
                    encryptedStream = decryptedStream;
                }
                // Decompression reads from the decrypted data when bit 0 was set, otherwise from
                // the raw stream just past the flag byte.
                if ((flb & (byte)2) != (byte)0)
                {
                    try
                    {
                        if (inflatedStream == null)
                        {
                            if (inflateBufferSize == int.MinValue)
                                inflatedStream = new MemoryStream((int)totalStream.Length * 2);
                            else
                                inflatedStream = new MemoryStream(inflateBufferSize);
                        }
                        inflatedStream.Position = 0;
                        var ds = new System.IO.Compression.DeflateStream(totalStream, System.IO.Compression.CompressionMode.Decompress);
                        // Reads 1000-byte chunks and stops at the first read that returns fewer
                        // than 1000 bytes.
                        int j = 1000;
                        byte[] n0 = new byte[j];
                        int n1;
                        do
                        {
                            n1 = ds.Read(n0, 0, j);
                            if (n1 > (int)0)
                            {
                                inflatedStream.Write(n0, 0, n1);
                            }
                        } while (n1 >= j);
                        // Any exception while inflating is swallowed, so the result falls back to
                        // whatever encryptedStream already held: the decrypted data, or nothing.
                        encryptedStream = inflatedStream;
                    }
                    catch (Exception)
                    {
                    }
                }
                // With neither flag set, the raw bytes after the flag byte are returned as they
                // are.
                if (encryptedStream != null)
                {
                    return encryptedStream.ToArray();
                }
                else
                {
                    var a0 = new byte[stream.Length - stream.Position];
                    int a1 = stream.Read(a0, 0, a0.Length);
                    return a0;
                }
            }
        }
    }
}
namespace ServiceResources
{
    public class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// The constructor discards its string argument.
        /// </summary>
        public AssemblyInfoAttribute(string str) { }
    }
}
