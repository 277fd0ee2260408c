/*
 * Encrypts and decrypts strings with one AES key derived from a fixed pass phrase and salt, so
 * each call on either side gets the same key. Encrypt writes a new random IV ahead of the cipher
 * text and Base64-encodes both together. Decrypt takes that IV back from the front of the decoded
 * bytes and decrypts the rest.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Utilities
{
    /// <summary>
    /// Symmetric encryption shared by the sync service and the sync platform: AES-256 in CBC mode,
    /// a fresh IV put before the cipher text, the whole as Base64.
    /// </summary>
    public static class EncryptionUtils
    {
        private const string PASS_PHRASE = "Progression.Utilities.EncryptionUtils";
        private static readonly byte[] SALT = Encoding.UTF8.GetBytes("Progression.Sync");

        private static byte[] Key()
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(PASS_PHRASE, SALT, 1000))
            {
                // PBKDF2 with 1000 iterations over the fixed pass phrase and salt; 32 bytes give
                // an AES-256 key. The key is derived again on every call, with the same result
                // each time.
                return derive.GetBytes(32);
            }
        }

        public static string Encrypt(string text)
        {
            // A null text gives null. An empty text still yields the IV plus one padded block.
            if (text == null)
                return null;
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key();
                aes.GenerateIV();
                using (MemoryStream output = new MemoryStream())
                {
                    // The IV is written unencrypted, first, so that Decrypt can take it from the
                    // front.
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text);
                        crypto.Write(bytes, 0, bytes.Length);
                    }
                    // The CryptoStream is disposed by now, which writes the final padded block.
                    // ToArray still works on the MemoryStream it closed.
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }

        public static string Decrypt(string encrypted)
        {
            if (encrypted == null)
                return null;
            // Whitespace around the Base64 is dropped. Text that isn't Base64 throws
            // FormatException.
            byte[] data = Convert.FromBase64String(encrypted.Trim());
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key();
                // BlockSize is in bits, so 128 / 8 gives 16 bytes of IV.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                // The stream covers only the bytes after the IV. For example, 48 decoded bytes
                // leave 32 bytes, two blocks, of cipher text.
                using (MemoryStream input = new MemoryStream(data, iv.Length, data.Length - iv.Length))
                using (CryptoStream crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(crypto, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
