/*
 * Gives COM clients RSA encryption, password-based Rijndael encryption and MD5 hex keys for
 * serialized objects. Each instance lazily creates its own RSA key pair, so GetPublicKey,
 * Encrypt(data) and Decrypt share one key only within that instance. Protect and Unprotect each
 * rebuild the Rijndael key from the password through ComputeHash, so data round-trips when the
 * same password is used. GenerateKey binary-serializes an object and hashes the result with
 * ComputeHashStr. Text and bytes are converted with Encoding.Default throughout.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


namespace WELMEVEX.Security.COM
{
    /// <summary>
    /// COM clients bind to this interface by its GUID; the class exposes no class interface of its
    /// own.
    /// </summary>
    [Guid("95A215C3-FC49-4F4E-9647-638521470D42")]
    [ComVisible(true)]
    public interface IEncryptionHelperCOM
    {
        string GetPublicKey();
        string Encrypt(string data, string rsaParameters);
        string Encrypt(string data);
        string Decrypt(string data);

        byte[] ComputeHash(byte[] pw);
        byte[] Protect(byte[] bytes, byte[] pw);
        byte[] Unprotect(byte[] bytes, byte[] pw);
        string GenerateKey(object sourceObject);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("75F9F0E2-0282-4E88-B872-62DC10B02609")]
    [ProgId("WELMEVEX.Security.EncryptionHelper")]
    [ComVisible(true)]
    public class EncryptionHelperCOM : IEncryptionHelperCOM
    {
        /// <summary>
        /// Static, so serialization is serialized across every instance in the process.
        /// </summary>
        private static readonly object locker = new object();
        private RSACryptoServiceProvider rsa;

        /// <summary>
        /// Creates the RSA provider on first access in a machine-store container with a fresh
        /// random name, so no two instances share a key; with PersistKeyInCsp false the key is not
        /// kept in that container once the provider is released.
        /// </summary>
        private RSACryptoServiceProvider Provider
        {
            get
            {
                if (rsa == null)
                {
                    var params1 = new CspParameters(1);
                    params1.KeyContainerName = Guid.NewGuid().ToString();
                    params1.Flags = CspProviderFlags.UseMachineKeyStore;
                    params1.ProviderName = "Microsoft Strong Cryptographic Provider";
                    rsa = new RSACryptoServiceProvider(params1);
                    rsa.PersistKeyInCsp = false;
                }
                return rsa;
            }
        }

        public string GetPublicKey()
        {
            return Provider.ToXmlString(false);
        }

        /// <summary>
        /// Encrypts with OAEP padding for the holder of the public key given as XML, such as the
        /// output of GetPublicKey. Null or empty input is returned unchanged.
        /// </summary>
        public string Encrypt(string data, string rsaParameters)
        {
            if (string.IsNullOrEmpty(data))
                return data;
            using (var encrypter = new RSACryptoServiceProvider())
            {
                encrypter.FromXmlString(rsaParameters);
                return Convert.ToBase64String(encrypter.Encrypt(Encoding.Default.GetBytes(data), true));
            }
        }

        public string Encrypt(string data)
        {
            if (string.IsNullOrEmpty(data))
                return data;
            return Convert.ToBase64String(Provider.Encrypt(Encoding.Default.GetBytes(data), true));
        }

        /// <summary>
        /// Only ciphertext made with this instance's public key decrypts, because its key pair is
        /// random and not persisted.
        /// </summary>
        public string Decrypt(string data)
        {
            if (string.IsNullOrEmpty(data))
                return data;
            return Encoding.Default.GetString(Provider.Decrypt(Convert.FromBase64String(data), true));
        }

        /// <summary>
        /// The 16-byte MD5 digest becomes 32 uppercase hex characters, so the result is always 32
        /// bytes, which matches a 256-bit key and a 256-bit block.
        /// </summary>
        public byte[] ComputeHash(byte[] pw)
        {
            var md5hasher = MD5.Create();
            var hashedDataBytes = md5hasher.ComputeHash(pw);

            var md5 = new StringBuilder();

            for (var i = 0; i < hashedDataBytes.Length; i++)
                md5.Append(hashedDataBytes[i].ToString("X2"));

            return Encoding.Default.GetBytes(md5.ToString());
        }
        public byte[] Protect(byte[] bytes, byte[] pw)
        {
            using (var ms = new MemoryStream())
            {
                using (var Aes = new RijndaelManaged())
                {
                    // A 256-bit block needs a 32-byte IV, so the same 32-byte hash serves as both
                    // key and IV.
                    Aes.BlockSize = 256;
                    var hashBytes = ComputeHash(pw);
                    var encryptor = Aes.CreateEncryptor(hashBytes, hashBytes);
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        using (var sw = new StreamWriter(cs))
                        {
                            // The plaintext goes through the cipher as Encoding.Default text, and
                            // Unprotect re-encodes the text it reads back the same way.
                            var str = Encoding.Default.GetString(bytes);
                            sw.AutoFlush = true;
                            sw.Write(str);
                            // Closing the writer also closes the CryptoStream, which writes the
                            // final padded block into ms; ToArray still works on a closed
                            // MemoryStream.
                            sw.Close();
                        }
                    }
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Mirrors Protect: the key and IV come from the same password hash, and the decrypted text
        /// is read in full before conversion.
        /// </summary>
        public byte[] Unprotect(byte[] bytes, byte[] pw)
        {
            byte[] resultbytes = null;
            using (var ms = new MemoryStream(bytes))
            {
                using (var Aes = new RijndaelManaged())
                {
                    Aes.BlockSize = 256;
                    var hashBytes = ComputeHash(pw);
                    var encryptor = Aes.CreateDecryptor(hashBytes, hashBytes);
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Read))
                    {
                        using (var sw = new StreamReader(cs))
                        {
                            var result = sw.ReadToEnd();
                            resultbytes = Encoding.Default.GetBytes(result);
                            sw.Close();
                        }
                    }
                }
                return resultbytes;
            }
        }

        /// <summary>
        /// A null object throws. An AmbiguousMatchException raised during serialization or hashing
        /// gives null instead.
        /// </summary>
        public string GenerateKey(object sourceObject)
        {
            if (sourceObject == null)
                throw new ArgumentNullException();
            try
            {
                return ComputeHashStr(ObjectToByteArray(sourceObject));
            }
            catch (System.Reflection.AmbiguousMatchException)
            {
                return null;
            }
        }

        static byte[] ObjectToByteArray(Object objectToSerialize)
        {
            using (var memoryStream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                try
                {
                    // BinaryFormatter.Serialize runs under the shared static lock, one call at a
                    // time.
                    lock (locker)
                    {
                        formatter.Serialize(memoryStream, objectToSerialize);
                    }
                    return memoryStream.ToArray();
                }
                catch (SerializationException)
                {
                    // An object that cannot be serialized yields null instead of bytes.
                    return null;
                }
                finally
                {
                    memoryStream.Close();
                    memoryStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Same digest as ComputeHash but returned as the hex string, so digest bytes 0x0A, 0xFF
        /// give "0AFF".
        /// </summary>
        public string ComputeHashStr(byte[] pw)
        {
            var md5hasher = MD5.Create();
            var hashedDataBytes = md5hasher.ComputeHash(pw);

            var result = new StringBuilder();

            for (var i = 0; i < hashedDataBytes.Length; i++)
                result.Append(hashedDataBytes[i].ToString("X2"));

            return result.ToString();
        }
}
}
