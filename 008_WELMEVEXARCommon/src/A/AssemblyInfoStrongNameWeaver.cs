using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace A
{
    /// <summary>
    /// Turns a resource stream into raw bytes. The first byte holds flags: bit 0x1 means decrypt,
    /// bit 0x2 means decompress. With neither bit set, the remaining bytes are returned as read.
    /// </summary>
    internal class ResourceStreamDecoder
    {
        // used for the decrypted streams
        private static MemoryStream maximumCapacityMemoryStream = null;
        // used for the decompressed streams
        private static MemoryStream initialCapacityMemoryStream = null;
        private static object threadLock = new object();
        /// <summary>
        /// These sentinels mark "never configured". In that case the buffers are sized from the
        /// input instead.
        /// </summary>
        private static int maxMemoryStreamCapacity = int.MaxValue, initialMemoryStreamCapacity = int.MinValue;

        private static string GetAssemblyShortName(Assembly ass) {
            string assemblyName = ass.FullName;
            int index = assemblyName.IndexOf( ',' );
            if (index >= 0) {
                assemblyName = assemblyName.Substring( 0, index );
            }
            return assemblyName;
        }

        /// <summary>
        /// Returns the token as 8 bytes in display order, or null if the name has no token, the
        /// token is null, or parsing fails.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly asm) {
            try
            {
                string fullName = asm.FullName;

                int index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = fullName.IndexOf("publickeytoken=");
                }

                if (index >= 0)
                {
                    // Skips past the 15 characters of "PublicKeyToken=".
                    index += 15;

                    // A leading n means the token reads "null", meaning the assembly is not
                    // strong-named.
                    if (fullName[index] != 'n' && fullName[index] != 'N')
                    {
                        // 16 hex characters make 8 token bytes.
                        string publicKeyTokenStr = fullName.Substring(index, 16);                       

                        //the convention for converting the Public Key Token in a 64 bit long integer
                        //is to parse the whole string as a hex-formatted number, then
                        //reverse its bytes
                        long token = long.Parse(publicKeyTokenStr, System.Globalization.NumberStyles.HexNumber);
                        byte[] pktBytes = BitConverter.GetBytes(token);
                        // BitConverter gives little-endian bytes on this platform. Reversing them
                        // restores the order the hex string was written in, for example
                        // "0123456789abcdef" becomes 01 23 … ef.
                        Array.Reverse(pktBytes);

                        return pktBytes;
                    }
                }
            }
            catch
            { }

            return null;
        }

        internal static byte[] Decode(Stream stream) {
            // The buffers are static and reused, so only one decode may run at a time.
            lock (threadLock) {
                // First byte is the flags
                Stream toDecompress = stream;
                MemoryStream compressedDecryptStream = null;
                // The cast turns an end-of-stream -1 into 0xFF.
                byte flags = (byte)stream.ReadByte();

                // hard protection - decrypt
                if ((flags & 0x1) != 0)
                {
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                    // first eight bytes are the IV
                    byte[] iv = new byte[8];
                    // Reads advance the stream, so the IV, then the key, then the ciphertext must
                    // be read in this order.
                    stream.Read(iv, 0, 8);
                    des.IV = iv;

                    // Next 8 bytes are the key
                    byte[] key = new byte[8];
                    stream.Read(key, 0, 8);

                    // if the value of the key is 0... read the public key token from this assembly at runtime and use it to decrypt
                    bool zeroKey = true;

                    foreach (byte b in key)
                        if (b != 0x0)
                        {
                            zeroKey = false;
                            break;
                        }

                    if (zeroKey)
                        key = GetPublicKeyToken(Assembly.GetExecutingAssembly());

                    des.Key = key;
                    
                    // The buffer is created once and reused across calls. Resetting Position makes
                    // each call overwrite it from the start.
                    if (maximumCapacityMemoryStream == null) {
                        if (maxMemoryStreamCapacity == int.MaxValue)
                        {
                            // initialize the memory stream with a capacity equal to the input length
                            maximumCapacityMemoryStream = new MemoryStream((int)stream.Length);
                        }
                        else
                        { // a previous initialization was made
                            maximumCapacityMemoryStream = new MemoryStream(maxMemoryStreamCapacity);
                        }
                    }
                    maximumCapacityMemoryStream.Position = 0;

                    ICryptoTransform desd = des.CreateDecryptor();
                    int blockSize = desd.InputBlockSize;
                    int blockSizeOut = desd.OutputBlockSize;
                    byte[] outputBuffer = new byte[desd.OutputBlockSize];
                    byte[] inputBuffer = new byte[desd.InputBlockSize];

                    // The header has already been consumed, so counting starts from the current
                    // position rather than zero.
                    int bytesLeft = (int)stream.Position;
                    // never do the last block in the loop
                    while (bytesLeft + blockSize < stream.Length)
                    {
                        int read = stream.Read(inputBuffer, 0, blockSize);
                        int dec = desd.TransformBlock(inputBuffer, 0, blockSize, outputBuffer, 0);
                        maximumCapacityMemoryStream.Write(outputBuffer, 0, dec);
                        bytesLeft += blockSize;
                    }
                    int rrr = stream.Read(inputBuffer, 0, (int)(stream.Length - bytesLeft));
                    byte[] decfinal = desd.TransformFinalBlock(inputBuffer, 0, (int)(stream.Length - bytesLeft));
                    maximumCapacityMemoryStream.Write(decfinal, 0, decfinal.Length);

                    toDecompress = maximumCapacityMemoryStream;
                    // Rewinds so the decompress step reads the decrypted data from its start.
                    toDecompress.Position = 0;
                    compressedDecryptStream = maximumCapacityMemoryStream;
                }

                // decompress
                if ((flags & 0x2) != 0)
                {
                    try
                    {
                        if (initialCapacityMemoryStream == null)
                        {
                            if (initialMemoryStreamCapacity == int.MinValue)
                            { // no initialization was made, default initialization
                                // Default capacity is twice the compressed length, for example
                                // 4,000 bytes for 2,000 compressed. The MemoryStream grows past
                                // this if needed.
                                initialCapacityMemoryStream = new MemoryStream((int)toDecompress.Length * 2);
                            }
                            else
                            { // a previous initialization was made
                                initialCapacityMemoryStream = new MemoryStream(initialMemoryStreamCapacity);
                            }
                        }
                        initialCapacityMemoryStream.Position = 0;
                        DeflateStream ds = new DeflateStream(toDecompress, CompressionMode.Decompress);
                        //
                        // Reading from a DeflateStream does not always return the number of bytes
                        // requested.  Thus, this code must be placed inside a loop to ensure that
                        // the data is uncompressed up to the actual original size of the stream.
                        //
                        int size = 1000;
                        byte[] buffer = new byte[size];
                        int read;
                        do
                        {
                            read = ds.Read(buffer, 0, size);

                            // defensive
                            if (read > 0)
                            {
                                initialCapacityMemoryStream.Write(buffer, 0, read);
                            }
                        }
                        while (read >= size);

                        compressedDecryptStream = initialCapacityMemoryStream;
                    }
                    catch (Exception)
                    {
                        //If can not decompress the file, it hasn't been compressed, just let fall to the default zone
                    }
                }

                if (compressedDecryptStream != null)
                {
                    return compressedDecryptStream.ToArray();
                }

                // default behavior: return the remaining bytes as they are
                byte[] toReturn = new byte[stream.Length - stream.Position];
                stream.Read(toReturn, 0, (toReturn).Length);
                return toReturn;
            }
        }
    }

    /// <summary>
    /// Serves resource lookups from an assembly embedded in this one.
    /// </summary>
    internal class EmbeddedAssemblyResourceResolver
    {
        private static readonly Assembly embeddedAssembly;

        private static string GetAssemblyShortName(Assembly asm)
        {
            string str = asm.FullName;

            int index = str.IndexOf(',');
            if (index >= 0)
            {
                str = str.Substring(0, index);
            }

            return str;
        }

        /// <summary>
        /// Runs once per AppDomain. The embedded assembly is the manifest resource whose name
        /// equals this assembly's short name. If none matches, embeddedAssembly stays null.
        /// </summary>
        static EmbeddedAssemblyResourceResolver()
        {
            if (embeddedAssembly == null)
            {
                Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                string tname = GetAssemblyShortName(thisAssembly);
                string[] names = thisAssembly.GetManifestResourceNames();
                foreach (string s in names)
                {
                    // the embedded assembly resource is named after this assembly's short name
                    if (tname == s)
                    { // found the resource
                        Stream stream = thisAssembly.GetManifestResourceStream(tname);
                        byte[] compressed = ResourceStreamDecoder.Decode(stream);
                        // The resource is decoded first because it may be encrypted or compressed.
                        embeddedAssembly = Assembly.Load(compressed);
                        break;
                    }
                }
                
            }
        }
        public EmbeddedAssemblyResourceResolver()
        {
        }       

        internal static void Register() {
            // Resource resolution only reaches this handler for resources the normal lookup failed
            // to find.
            AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
        }

        /// <summary>
        /// Returns the embedded assembly only when it holds a resource with exactly the requested
        /// name; otherwise returns null.
        /// </summary>
        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            if (embeddedAssembly != null)
            {
                string[] resourceNames = embeddedAssembly.GetManifestResourceNames();

                foreach (string name in resourceNames)
                {
                    if (name == args.Name)
                    {
                        return embeddedAssembly;
                    }
                }

                return null;
            }
            else
            {
                return embeddedAssembly;
            }
        }
    }

    internal class StrongNameValidator
    {
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)]ref bool wasVerified);

        public StrongNameValidator()
        {
        }

        /// <summary>
        /// Throws unless the executing assembly's token matches the stored one and its signature
        /// verifies. Any exception along the way leaves isValid false, which ends in the throw.
        /// </summary>
        internal static void Validate() {
            bool isValid = false;

            // Ensure if the assembly is strong-named, that the public key token from the assembly matches the one hard-coded within this class
            try
            {
                string hardcodedPkt = "s2MZKBEANBQ=";

                if (hardcodedPkt != null && hardcodedPkt.Length > 0)
                {
                    byte[] hpkt = Convert.FromBase64String(hardcodedPkt);
                    if (hpkt != null)
                    {
                        byte[] pkt = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();

                        // Check the bytes of the two pkts for inequality
                        for (int i = 0; i < hpkt.Length; i++)
                        {
                            // An unsigned assembly has an empty token, so indexing throws here.
                            // This is caught and counts as invalid.
                            if (hpkt[i] != pkt[i])
                                throw new Exception();
                        }
                    }
                }

                // verify the signature, forcing verification
                bool ok = false;
                // Passing true forces verification even where the runtime would skip it.
                isValid = StrongNameSignatureVerificationEx(Assembly.GetExecutingAssembly().Location, true, ref ok);
                // Valid only if the call succeeded and also reports that it really verified.
                isValid = ok ? isValid : false;

            }
            catch
            {
            }


            // if invalid, throw exception
            if (!isValid)
            {
                string s = "Strong name validation for the assembly '" + Assembly.GetExecutingAssembly().GetName().Name + "'  failed. Assembly not strong-named or is tampered.";
                throw new Exception(s);
            }
        }
    }
}
