/*
 * Turns a readable stream into a lazy sequence of bits, taking each byte's highest bit first. The
 * public method checks its input at once and only then hands off to the private iterator, whose
 * body would not run until enumeration.
 */
using System.Collections.Generic;
using System.IO;

namespace WELMEVEX.Core.QuaneNex.Provider.Common.Extension
{
    public static class BitStreamExtension
    {
        public static IEnumerable<bool> ReadBits(this Stream input)
        {
            if (input == null || !input.CanRead)
            {
                // Gives null rather than an empty sequence, so callers must check before
                // enumerating.
                return null;
            }

            return ReadBitsIterator(input);
        }

        private static IEnumerable<bool> ReadBitsIterator(Stream input)
        {
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                for (var index = 7; index >= 0; --index)
                {
                    // For byte 160 this yields true, false, true, false, false, false, false,
                    // false.
                    yield return ((b >> index) & 1) == 1;
                }
            }
        }
    }
}
