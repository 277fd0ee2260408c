/*
 * Turns a resource stream into a byte array. The first byte is a flag set: bit 1 means DES
 * decryption with an IV and key stored in the stream, and bit 2 means deflate decompression,
 * applied after decryption. The two static MemoryStream buffers are reused across calls, so a
 * single lock serializes every call to Decompress.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace WELMEVEX.Galvitix.PocoContext
{
    internal class ResourceDecompressor
    {
        /// <summary>
        /// Created on first use and then reset and refilled on each call. ms1 holds decrypted bytes
        /// and ms2 holds inflated bytes, so callers only ever get copies made by ToArray.
        /// </summary>
        static MemoryStream ms1 = null;
        static MemoryStream ms2 = null;
        static object syncRoot = new object();
        /// <summary>
        /// These sentinel values mean no preset capacity, so the buffer is sized from the input:
        /// the input length for ms1 and twice the decrypted length for ms2.
        /// </summary>
        static int MemoryStreamCapacityCompressed = int.MaxValue;
        static int MemoryStreamCapacityNoneCompressed = int.MinValue;
        static ResourceDecompressor()
        {
        }
        /// <summary>
        /// Keeps the text before the first comma of the assembly's full name, which is the simple
        /// name. If there is no comma, the whole name is returned.
        /// </summary>
        private static string GetNonFullName(Assembly a)
        {
            string name = a.FullName;
            int p = name.IndexOf(',');
            if (p >= 0) name = name.Substring(0, p);
            return name;
        }
        /// <summary>
        /// Returns null when the full name has no token, when the token is "null", or when parsing
        /// throws.
        /// </summary>
        private static byte[] GetToken(Assembly a)
        {
            try
            {
                string name = a.FullName;
                int p;
                p = name.IndexOf("PublicKeyToken=");
                if (p < 0) p = name.IndexOf("publickeytoken=");
                if (p < 0) return null;
                // Skips the 15 characters of "PublicKeyToken=" so that p points at the 16 hex
                // digits.
                p += 15;
                if (name[p] == 'n' || name[p] == 'N') return null;
                var t = name.Substring(p, 16);
                var ui = long.Parse(t, System.Globalization.NumberStyles.HexNumber);
                var tb = BitConverter.GetBytes(ui);
                // On a little-endian machine, "0102030405060708" parses to 0x0102030405060708 and
                // GetBytes yields 08…01. Reversing the bytes gives 01…08, the order the digits
                // were written in.
                Array.Reverse(tb);
                return tb;
            }
            catch { }
            return null;
        }
        internal static byte[] Decompress(Stream input)
        {
            System.Threading.Monitor.Enter(syncRoot);
            try
            {
                Stream ii = input;
                MemoryStream iu = null;
                // Reading this byte moves the stream past the flag byte, so later reads start at
                // the IV or at the payload.
                byte cs = (Byte)input.ReadByte();
                if ((cs & 1) != 0)
                {
                    var di = new DESCryptoServiceProvider();
                    byte[] gw = new Byte[8];
                    int cb = input.Read(gw, 0, 8);
                    di.IV = gw;
                    var ey = new Byte[8];
                    int rgv = input.Read(ey, 0, 8);
                    // If the stored 8-byte key is all zero, the executing assembly's public key
                    // token is used as the key instead.
                    bool hy = true;
                    foreach (byte fn in ey)
                    {
                        if (fn != 0)
                        {
                            hy = false;
                            break;
                        }
                    }
                    if (hy) ey = GetToken(System.Reflection.Assembly.GetExecutingAssembly());
                    di.Key = ey;
                    if (ms1 == null)
                    {
                        if (MemoryStreamCapacityCompressed == int.MaxValue)
                            ms1 = new MemoryStream((Int32)input.Length);
                        else
                            ms1 = new MemoryStream(MemoryStreamCapacityCompressed);
                    }
                    // Resetting the length keeps bytes from a longer earlier call from leaking
                    // into this result.
                    ms1.Position = 0;
                    ms1.SetLength(0);
                    var decryptor = di.CreateDecryptor();
                    int cut = decryptor.InputBlockSize;
                    int sut = decryptor.OutputBlockSize;
                    byte[] output = new byte[decryptor.OutputBlockSize];
                    byte[] input2 = new byte[decryptor.InputBlockSize];
                    int pv = (int)input.Position;
                    // Whole blocks are decrypted while more than one block remains. The last 1 to
                    // 8 bytes go to TransformFinalBlock. With 17 header bytes and a length of 41,
                    // blocks start at 17 and 25, and the final block holds bytes 33 to 40.
                    while (pv + cut < input.Length) {
                        int et = input.Read(input2, 0, cut);
                        int vd = decryptor.TransformBlock(input2, 0, cut, output, 0);
                        ms1.Write(output, 0, vd);					
                        pv += cut;
                    }
                    int jy = input.Read(input2, 0, (int)input.Length - pv);
                    var passwordBytes3 = decryptor.TransformFinalBlock(input2, 0, (int)input.Length - pv);
                    ms1.Write(passwordBytes3, 0, passwordBytes3.Length);
                    ii = ms1;
                    ii.Position = 0;
                    iu = ms1;
                }
                // The input is the decrypted buffer when bit 1 was set, and the raw stream
                // otherwise.
                if ((cs & 2) != 0)
                {
                    try {
                        if (ms2 == null)
                        {
                            if (MemoryStreamCapacityNoneCompressed == int.MinValue)
                                ms2 = new MemoryStream((Int32)ii.Length * 2);
                            else
                                ms2 = new MemoryStream(MemoryStreamCapacityNoneCompressed);
                        }
                        ms2.Position = 0;
                        ms2.SetLength(0);
                        var ds = new DeflateStream(ii, CompressionMode.Decompress);
                        const int buffersize = 1000;
                        var result1 = new Byte[buffersize];
                        int ky;
                        do
                        {
                            ky = ds.Read(result1, 0, buffersize);
                            if (ky > 0)
                                ms2.Write(result1, 0, ky);
                        }
                        while (ky > 0);

                        iu = ms2;
                    }
                    catch (Exception) {
                    }
                }
                // ToArray copies the bytes, so the shared buffer can be reused after the lock is
                // released.
                if (iu != null) return iu.ToArray();                
                // When neither flag produced output, the rest of the raw stream after the flag
                // byte is returned as is.
                var result2 = new Byte[input.Length - input.Position];
                int vt = input.Read(result2, 0, result2.Length);
                return result2;
            }
            finally
            {
                System.Threading.Monitor.Exit(syncRoot);
            }
        }
    }
}
