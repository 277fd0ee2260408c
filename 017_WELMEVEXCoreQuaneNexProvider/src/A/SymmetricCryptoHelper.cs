/*
 * Encrypts a string under a newly generated Rijndael key and IV, and decrypts it back. Encrypt
 * hands the new key and IV out to the caller, who must keep them and later pass that same pair,
 * with the cipher bytes, to Decrypt. Neither method keeps any state between calls.
 */
using A;

using System.Runtime.CompilerServices;
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;

namespace A
{
   internal static class SymmetricCryptoHelper
    {
        internal static byte[] Encrypt(string plainText, out byte[] key, out byte[] iv)
        {
            // Empty text is rejected as well as null, so Encrypt never produces output for zero
            // characters.
            if (string.IsNullOrEmpty(plainText))
                throw new ArgumentNullException("Plain text to encrypt can't be null");

            MemoryStream memoryStream = null;
            RijndaelManaged rijndael = null;

            try
            {
                rijndael = new RijndaelManaged();

                // Each call draws a fresh random key and IV, so encrypting the same text twice
                // gives different bytes. The pair is copied to the out parameters before any data
                // is written.
                rijndael.GenerateKey();
                rijndael.GenerateIV();
                key = rijndael.Key;
                iv = rijndael.IV;

                ICryptoTransform transform = rijndael.CreateEncryptor(rijndael.Key, rijndael.IV);
                memoryStream = new MemoryStream();

                // The final padded block is written only when the CryptoStream is disposed (after
                // the writer flushes into it), so the bytes must be taken after these using blocks
                // end.
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write))
                {
                    using (StreamWriter writer = new StreamWriter(cryptoStream))
                    {
                        writer.Write(plainText);
                    }
                }
            }
            finally
            {
                // Clear runs even when encryption throws, releasing the algorithm's resources.
                if (rijndael != null)
                    rijndael.Clear();
            }
            // MemoryStream.ToArray still works on a closed stream, which is why the bytes can be
            // read after the CryptoStream disposed it.
            return memoryStream.ToArray();
        }
        internal static string Decrypt(byte[] cipherText, byte[] key, byte[] iv)
        {
            // Each of the three inputs must be non-null and non-empty; an empty array is treated
            // like null.
            if (cipherText == null || cipherText.Length <= 0)
                throw new ArgumentNullException("CipherText to decrypt can't be null");

            if (key == null || key.Length <= 0)
                throw new ArgumentNullException("Key to decrypt can't be null");

            if (iv == null || iv.Length <= 0)
                throw new ArgumentNullException("IV to decrypt can't be null");

            RijndaelManaged rijndael = null;
            string plainText = null;

            try
            {
                rijndael = new RijndaelManaged();
                // Key and IV must be the exact pair Encrypt returned; a mismatched pair makes
                // padding removal fail or yields garbled text.
                rijndael.Key = key;
                rijndael.IV = iv;

                ICryptoTransform transform = rijndael.CreateDecryptor(rijndael.Key, rijndael.IV);

                using (MemoryStream memoryStream = new MemoryStream(cipherText))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read))
                    {
                        using (StreamReader reader = new StreamReader(cryptoStream))
                        {
                            // ReadToEnd decodes the decrypted bytes with the StreamReader's
                            // default encoding, matching the StreamWriter's default encoding in
                            // Encrypt.
                            plainText = reader.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                if (rijndael != null)
                    rijndael.Clear();
            }
            return plainText;
        }
    }
}
