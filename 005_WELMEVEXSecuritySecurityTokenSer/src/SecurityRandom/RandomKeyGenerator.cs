using System.Security.Cryptography;

namespace SecurityRandom
{
    /// <summary>
    /// Client entropy for token requests.
    /// </summary>
    internal static class RandomKeyGenerator
    {
        // 256 bits, the usual symmetric proof-key size of WS-Trust.
        private const int KeySizeInBytes = 32;

        public static byte[] CreateNonZeroKey()
        {
            byte[] key = new byte[KeySizeInBytes];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetNonZeroBytes(key);
            }
            return key;
        }
    }
}
