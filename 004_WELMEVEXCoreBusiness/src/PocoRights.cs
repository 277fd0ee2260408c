using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using WELMEVEX.Core.Poco;
using WELMEVEX.Security;
using Unity;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// POCO Rights provider.
    /// </summary>
    public class PocoRights : IPocoRights
    {
        /// <summary>
        /// Two independent key pairs made per instance; data encrypted here can be decrypted only
        /// by this same instance.
        /// </summary>
        private ICryptoTransform _encoder;
        private ICryptoTransform _decoder;
        private ICryptoTransform _encoder2;
        private ICryptoTransform _decoder2;
        private RijndaelManaged _encryptor = new RijndaelManaged();
        private ISecurityProvider _securityProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public PocoRights()
        {
            _encryptor = new RijndaelManaged();
            // New random key and IV each time, so the second pair below differs from the first.
            _encryptor.GenerateKey();
            _encryptor.GenerateIV();
            _encoder = _encryptor.CreateEncryptor();
            _decoder = _encryptor.CreateDecryptor();

            _encryptor.GenerateKey();
            _encryptor.GenerateIV();
            _encoder2 = _encryptor.CreateEncryptor();
            _decoder2 = _encryptor.CreateDecryptor();
        }

        /// <summary>
        /// Security provider.
        /// </summary>
        private ISecurityProvider SecurityProvider
        {
            get
            {
                if (_securityProvider == null)
                {
                    _securityProvider = ContainerFactory.Resolve<ISecurityProvider>();
                }

                return _securityProvider;
            }
        }

        /// <summary>
        ///     Checks if current user can read this poco property.
        /// </summary>
        /// <param name="fid">Property name</param>
        /// <returns>true if can read</returns>
        public bool CanRead(String fid)
        {
            // Both sides of ?? are the same value, so a null principal still reaches the provider.
            return SecurityProvider.HasPropertyReadAccess(fid, UserContext.CurrentPrincipal ?? UserContext.CurrentPrincipal);
        }

        /// <summary>
        ///     Checks if current user can write this poco property.
        /// </summary>
        /// <param name="fid">Property name</param>
        /// <returns>true if can read</returns>
        public bool CanWrite(String fid)
        {
            return SecurityProvider.HasPropertyAccess(fid, UserContext.CurrentPrincipal ?? UserContext.CurrentPrincipal);
        }

        /// <summary>
        ///     Checks if current user had partial rights in this property - partial
        ///     rights meaning - readonly property, or write only (but cant read) the property.
        /// </summary>
        /// <param name="fid">Property name</param>
        /// <returns>true if can read</returns>
        public bool HasPartialRights(String fid)
        {
            // True unless the user has both read and write rights.
            return !CanWrite(fid) || !CanRead(fid);
        }

        /// <summary>
        /// Encrypts a string
        /// </summary>
        /// <param name="source">String to be encyript.</param>
        /// <returns>Encrypted array</returns>
        public byte[] EncryptToBytes(Object source)
        {
            // Convert a string to a byte array.
            byte[] encrypted;
            byte[] encrypted2;
            using (var msEncrypt = new MemoryStream())
            {
                using (var csEncrypt = new CryptoStream(msEncrypt, _encoder, CryptoStreamMode.Write))
                using (var swEncrypt = new StreamWriter(csEncrypt))
                {
                    //Write all data to the stream.
                    swEncrypt.Write(source);
                }
                encrypted = msEncrypt.ToArray();
            }
            using (var msEncrypt = new MemoryStream())
            {
                using (var csEncrypt = new CryptoStream(msEncrypt, _encoder2, CryptoStreamMode.Write))
                using (var swEncrypt = new StreamWriter(csEncrypt))
                {
                    //Write all data to the stream.
                    swEncrypt.Write(source);
                }
                encrypted2 = msEncrypt.ToArray();
            }

            // Both parts are the same length for the same input under one block size, so the
            // decryptor can split the result in half.
            var mergearrays = new byte[encrypted.Count() + encrypted2.Count()];
            encrypted.CopyTo(mergearrays, 0);
            encrypted2.CopyTo(mergearrays, encrypted.Count());
            return mergearrays;
        }

        /// <summary>
        /// Decrypts an encoded array
        /// </summary>
        /// <param name="encoded">Encoded array</param>
        /// <param name="ok">Pass? true or false</param>
        /// <returns>Decrypted string</returns>
        public string DecryptFromBytes(byte[] encoded, out bool ok)
        {
            // Splits the input in equal halves; an odd length drops the last byte.
            int eLength = encoded.Count() / 2;
            var encrypted = new byte[eLength];
            var encrypted2 = new byte[eLength];
            for (int i = 0; i < eLength; i++)
            {
                encrypted[i] = encoded[i];
                encrypted2[i] = encoded[i + eLength];
            }
            string decData = null;
            string decData2 = null;
            ok = false;

            using (var msEncrypt = new MemoryStream(encrypted))
            {
                using (var csDecrypt = new CryptoStream(msEncrypt, _decoder, CryptoStreamMode.Read))
                using (var srDecrypt = new StreamReader(csDecrypt))
                {
                    decData = srDecrypt.ReadToEnd();
                    // Set after each successful read; a decryption failure throws rather than
                    // leaving it false.
                    ok = true;
                }
            }

            using (var msEncrypt = new MemoryStream(encrypted2))
            {
                using (var csDecrypt = new CryptoStream(msEncrypt, _decoder2, CryptoStreamMode.Read))
                using (var srDecrypt = new StreamReader(csDecrypt))
                {
                    decData2 = srDecrypt.ReadToEnd();
                    ok = true;
                }
            }

            // Only the comparison decides the result: both halves must decrypt to the same text,
            // which catches tampering with either one.
            ok = decData == decData2;

            // Returns the first half's text even when ok is false.
            return decData;
        }
    }
}
