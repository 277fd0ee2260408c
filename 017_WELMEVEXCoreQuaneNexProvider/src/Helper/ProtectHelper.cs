using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    /// <summary>
    /// Symmetric protection of a byte array with a password-derived key. Protect and Unprotect must
    /// agree on BlockSize, key derivation and encodings.
    /// </summary>
    public static class ProtectHelper
    {

        /// <summary>
        /// Protect byte array
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="pw"></param>
        public static byte[] Protect(byte[] bytes, byte[] pw)
        {
            using (var msEncrypt = new MemoryStream())
            {
                // Create a RijndaelManaged object
                // with the specified key and IV.
                using (var rijAlg = new RijndaelManaged())
                {
                    // A 256-bit block needs a 32-byte IV. The 32-byte hash serves as both key and
                    // IV, so changing BlockSize or the hash length makes CreateEncryptor reject
                    // it.
                    rijAlg.BlockSize = 256;
                    var hashKey = ComputeHash(pw);
                    // Create an encryptor to perform the stream transform.
                    var encryptor = rijAlg.CreateEncryptor(hashKey, hashKey);

                    // Create the streams used for encryption.
                    using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (var swEncrypt = new StreamWriter(csEncrypt))
                        {
                            // Bytes pass through Encoding.Default to a string and the StreamWriter
                            // re-encodes that string, so output matches input only for bytes that
                            // survive this round trip. Unprotect reverses it with the same
                            // encodings.
                            var str = Encoding.Default.GetString(bytes);
                            //Write all data to the stream.
                            swEncrypt.AutoFlush = true;
                            swEncrypt.Write(str);
                            swEncrypt.Close();
                        }
                    }
                }
                // Read only after the CryptoStream is closed, since the final padded block is
                // written then.
                return msEncrypt.ToArray();
            }
        }

        /// <summary>
        /// Unprotect byte array
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="pw"></param>
        public static byte[] Unprotect(byte[] bytes, byte[] pw)
        {
            byte[] unprotectedArray = null;
            using (var msDecrypt = new MemoryStream(bytes))
            {
                // Create a RijndaelManaged object
                // with the specified key and IV.
                using (var rijAlg = new RijndaelManaged())
                {
                    rijAlg.BlockSize = 256;
                    var hashKey = ComputeHash(pw);
                    // Create a decrytor to perform the stream transform.
                    var decryptor = rijAlg.CreateDecryptor(hashKey, hashKey);

                    // Create the streams used for decryption.
                    using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (var srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            var str = srDecrypt.ReadToEnd();
                            unprotectedArray = Encoding.Default.GetBytes(str);
                            srDecrypt.Close();
                        }
                    }
                }
                return unprotectedArray;
            }
        }

        /// <summary>
        /// Compute hash of a byte array (like pw)
        /// </summary>
        /// <param name="pw"></param>
        public static byte[] ComputeHash(byte[] pw)
        {
            // The 16-byte MD5 becomes 32 lowercase hex chars, i.e. 32 bytes: a 256-bit key.
            var hashed = MD5.Create().ComputeHash(pw);
            var strBuilder = new StringBuilder();
            for (var i = 0; i < hashed.Length; i++)
                strBuilder.Append(hashed[i].ToString("x2"));
            return Encoding.Default.GetBytes(strBuilder.ToString());

        }
    }


}
