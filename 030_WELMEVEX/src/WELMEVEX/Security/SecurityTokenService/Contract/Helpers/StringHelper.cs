/*
 * Copies a string's in-memory UTF-16 chars to bytes and back, two bytes per char, with no encoding
 * step.
 */
using System;

namespace WELMEVEX.Security.SecurityTokenService.Contract.Helpers
{
    public static class StringHelper
    {
        public static byte[] ToByteArray(this string str)
        {
            // "abc" has 3 chars, so the array holds 6 bytes.
            byte[] bytes = new byte[str.Length * sizeof(char)];
            Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        public static string ConvertToString(this byte[] bytes)
        {
            // An odd byte count leaves c one byte short of bytes.Length, so the BlockCopy below
            // throws.
            char[] c = new char[bytes.Length / sizeof(char)];
            Buffer.BlockCopy(bytes, 0, c, 0, bytes.Length);
            return new string(c);
        }
    }
}
