/*
 * Turns an embedded resource stream into a plain byte array. The first byte holds flags: bit 1
 * means the rest is DES-encrypted and is preceded by an 8-byte IV and an 8-byte key, and bit 2
 * means the data is Deflate-compressed. When both bits are set, the data is decompressed after it
 * is decrypted. Decryption and decompression each write into a static MemoryStream that is reused
 * across calls, so ReadResource holds a lock for its whole run. If neither bit is set, the
 * remaining bytes are copied as they are.
 */
using System;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Security.Cryptography;
using System.IO.Compression;

#pragma warning disable COMXXXX
namespace A
{
    internal class ResourceDecryptor
    {
        private static MemoryStream decryptBuffer;
        private static MemoryStream decompressBuffer;
        private static object syncRoot;
        /// <summary>
        /// Int32.MaxValue here and Int32.MinValue for the decompress capacity mark 'no preset
        /// size'. With these markers, the buffers size themselves from the input length when they
        /// are first created.
        /// </summary>
        private static int decryptBufferCapacity;
        private static int decompressBufferCapacity;

        static ResourceDecryptor()
        {
            decryptBufferCapacity = Int32.MaxValue;
            decompressBufferCapacity = Int32.MinValue;
            decryptBuffer = null;
            decompressBuffer = null;
            syncRoot = new object();
        }

        /// <summary>
        /// Parses the 16 hex digits after 'PublicKeyToken=' in the assembly's full name into eight
        /// bytes. It returns null when the token is absent, when the token reads 'null', or when
        /// anything throws.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string fullName = assembly.FullName;
                int ix = fullName.IndexOf("PublicKeyToken=");
                if (ix < 0)
                    ix = fullName.IndexOf("publickeytoken=");
                if (ix < 0)
                    return null;

                // Both spellings have the same length, so this offset lands on the first token
                // character whichever spelling matched.
                ix += "publickeytoken=".Length;
                if (fullName[ix] == 'n' || fullName[ix] == 'N')
                    return null;

                string tokenText = fullName.Substring(ix, 16);
                System.Int64 val = System.Int64.Parse(tokenText, System.Globalization.NumberStyles.HexNumber);
                byte[] bytes = System.BitConverter.GetBytes(val);
                // BitConverter yields the long's least significant byte first on little-endian
                // machines. Reversing puts the bytes in written order, so the token
                // '0102030405060708' becomes bytes 01, 02, … 08.
                System.Array.Reverse(bytes);
                return bytes;
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] ReadResource(Stream resourceStream)
        {
            lock (syncRoot)
            {
                Stream loadedAssembly = resourceStream;
                MemoryStream decryptStream = null;
                byte[] buf = null;

                // Flag byte: bit 1 selects decryption and bit 2 selects decompression. When both
                // are set, decompression reads the decrypted buffer.
                byte flags = (byte)resourceStream.ReadByte();

                if (0 != (flags & 1))
                {
                    //
                    // the stream is encrypted so decrypt it first
                    //
                    DESCryptoServiceProvider decryptor = new DESCryptoServiceProvider();

                    byte[] iv = new byte[8];
                    resourceStream.Read(iv, 0, 8);
                    decryptor.IV = iv;

                    byte[] key = new byte[8];
                    int k = resourceStream.Read(key, 0, 8);

                    bool flag = true;
                    foreach (byte bit in key)
                    {
                        if (bit != 0)
                        {
                            flag = false;
                            break;
                        }
                    }

                    // When every byte of the key field is zero, the executing assembly's public
                    // key token is used as the key instead of the bytes from the stream.
                    if (flag)
                    {
                        key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                    }

                    decryptor.Key = key;

                    // Created on first use, sized to the whole resource stream length, and kept
                    // for later calls, which start writing again at position 0.
                    if (decryptBuffer == null)
                    {
                        if (decryptBufferCapacity == Int32.MaxValue)
                        {
                            decryptBuffer = new MemoryStream((int)resourceStream.Length);

                        }
                        else
                        {
                            decryptBuffer = new MemoryStream(decryptBufferCapacity);
                        }
                    }

                    decryptBuffer.Position = 0;

                    ICryptoTransform decryptTransform = decryptor.CreateDecryptor();
                    int blockSize = decryptTransform.InputBlockSize;

                    byte[] outData = new byte[decryptTransform.OutputBlockSize];
                    byte[] inData = new byte[decryptTransform.InputBlockSize];
                    int current = (int)resourceStream.Position;
                    // Feeds full blocks while more than one block remains, so the last block
                    // always goes to TransformFinalBlock, which removes the padding. Example: with
                    // a 41-byte stream, the flag, IV and key leave current at 17. Blocks at 17 and
                    // 25 pass through this loop. At 33, 33+8 is not below 41, so the final 8 bytes
                    // go to TransformFinalBlock.
                    while ((current + blockSize) < resourceStream.Length)
                    {
                        int read = resourceStream.Read(inData, 0, blockSize);
                        int outlen = decryptTransform.TransformBlock(inData, 0, blockSize, outData, 0);
                        decryptBuffer.Write(outData, 0, outlen);
                        current += blockSize;
                    }
                    int read1 = (int)resourceStream.Read(inData, 0, (int)(resourceStream.Length - current));
                    byte[] temp = decryptTransform.TransformFinalBlock(inData, 0, (int)(resourceStream.Length - current));
                    decryptBuffer.Write(temp, 0, temp.Length);

                    // Rewinds so that the decompression step, if flagged, reads the decrypted
                    // bytes from the start.
                    loadedAssembly = decryptBuffer;
                    loadedAssembly.Position = 0;

                    decryptStream = decryptBuffer;
                }

                if (0 != (flags & 2))
                {
                    //
                    // reading from a compressed stream
                    //
                    try
                    {
                        if (decompressBuffer == null)
                        {
                            if (decompressBufferCapacity == Int32.MinValue)
                            {
                                // With no preset capacity, the initial size is twice the input
                                // length; the MemoryStream grows beyond that when needed.
                                decompressBuffer = new MemoryStream((int)loadedAssembly.Length * 2);
                            }
                            else
                            {

                                decompressBuffer = new MemoryStream(decompressBufferCapacity);
                            }
                        }

                        decompressBuffer.Position = 0;

                        DeflateStream decompressionStream = new DeflateStream(loadedAssembly, CompressionMode.Decompress);
                        int bufferSize = 1000;
                        byte[] buffer = new byte[bufferSize];
                        int read = 0;
                        // Reads in 1000-byte chunks and stops after the first chunk that comes
                        // back shorter than 1000 bytes.
                        do
                        {
                            read = decompressionStream.Read(buffer, 0, bufferSize);
                            if (read > 0)
                                decompressBuffer.Write(buffer, 0, read);
                        } while (read >= bufferSize);

                        // Reached only when decompression finishes without throwing. On an
                        // exception, decryptStream keeps its earlier value: the decrypted buffer,
                        // or null.
                        decryptStream = decompressBuffer;

                    }
                    catch (System.Exception)
                    {
                    }
                }

                // When neither step produced a buffer, the bytes left in the source stream are
                // read straight into the result.
                if (decryptStream == null)
                {
                    // reading a non-compressed and non-encrypted stream

                    buf = new byte[resourceStream.Length - resourceStream.Position];
                    int read = resourceStream.Read(buf, 0, buf.Length);
                }
                else
                {
                    buf = decryptStream.ToArray();
                }

                return buf;
            }
        }
    }
}
#pragma warning restore
