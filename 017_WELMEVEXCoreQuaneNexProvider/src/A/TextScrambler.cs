/*
 * Encode turns a string into another string in three stages, and Decode runs the same stages in
 * reverse. First a key-stream cipher seeded from three constants changes the bytes. Then each
 * three bytes are packed into four six-bit values. Finally each value is replaced by a character
 * from a lookup table. Input goes through ByteList, so only the low 8 bits of each character
 * survive the round trip.
 */
using System;

namespace A
{
    internal static class TextScrambler
    {
        private const int Seed = 3785;

        private const int Multiplier = 19315;

        private const int Increment = 48234;

        private const int BitsPerChar = 6;

        private const int SixBitMask = 63;

        private const string Alphabet = "_32nuvCDKefmLST*850psxAFIchkNQVY941otwBEJdglMRUZ76aqryzGHbijOPWX";

        public static string Encode(string text) // encoding
        {
            return MapToAlphabet(PackToSixBits(EncryptBytes(new ByteList(text), Seed, Multiplier, Increment)))
                .ToString();
        }

        public static string Decode(string text) // decoding
        {
            return DecryptBytes(UnpackFromSixBits(MapFromAlphabet(new ByteList(text))), Seed, Multiplier, Increment)
                .ToString();
        }

        private static ByteList EncryptBytes(ByteList input, int key, int multiplier, int increment)
        {
            ByteList result = new ByteList(input);
            for (int m = 0; m < input.Count; m++)
            {
                // Shift binds tighter than XOR, so each byte is XORed with bits 8 to 15 of the
                // running key. For example, key 3785 gives 3785 >> 8 = 14, so 'A' (65) becomes 65
                // ^ 14 = 79.
                result[m] = (byte)((int)input[m] ^ key >> 8);
                // The key advances from the output byte. Here the next key is (79 + 3785) * 19315
                // + 48234 = 74681394, and larger products wrap in the default unchecked context.
                key = (int)((result[m] + key) * multiplier) + increment;
            }
            return result;
        }

        private static ByteList DecryptBytes(ByteList input, int key, int multiplier, int increment)
        {
            ByteList result = new ByteList(input);
            for (int m = 0; m < input.Count; m++)
            {
                result[m] = (byte)((int)input[m] ^ key >> 8);
                // Here the input byte is the ciphertext, so the key follows the same sequence
                // EncryptBytes produced, and 79 decrypts back to 65.
                key = (int)((input[m] + key) * multiplier + increment);
            }
            return result;
        }

        private static ByteList MapToAlphabet(ByteList input)
        {
            ByteList result = new ByteList(input);
            for (int m = 0; m < input.Count; m++)
            {
                result[m] = IndexToChar(input[m]);
            }
            return result;
        }

        private static ByteList MapFromAlphabet(ByteList input)
        {
            ByteList result = new ByteList(input);
            for (int m = 0; m < input.Count; m++)
            {
                result[m] = CharToIndex(input[m]);
            }
            return result;
        }

        private static byte IndexToChar(int index)
        {
            // Indices outside the table produce byte 0.
            if (index >= 0 && index < c4c63eb03d9e244e97145ff34dd10adc3.c15290d769422d6f4e6e7ff194c985e26(9983).Length)
            {
                return Convert.ToByte(c4c63eb03d9e244e97145ff34dd10adc3.c15290d769422d6f4e6e7ff194c985e26(9983)[index]);
            }
            return 0;
        }

        private static byte CharToIndex(byte value)
        {
            byte result = 0;
            while (result < c4c63eb03d9e244e97145ff34dd10adc3.c15290d769422d6f4e6e7ff194c985e26(9983).Length)
            {
                // This is a linear search, and a byte missing from the table maps to index 0, the
                // same as the table's first character.
                if (value == Convert.ToByte(c4c63eb03d9e244e97145ff34dd10adc3.c15290d769422d6f4e6e7ff194c985e26(9983)[result]))
                {
                    return result;
                }
                result += 1;
            }
            return 0;
        }

        private static System.Collections.Generic.List<byte> SplitToSixBits(int value)
        {
            System.Collections.Generic.List<byte> result = new System.Collections.Generic.List<byte>();
            byte m;
            // The value is split into four six-bit values, lowest bits first.
            for (int n = 1; n <= 4; n++)
            {
                m = Convert.ToByte(value & SixBitMask);
                result.Add(m);
                value >>= 6;
            }
            return result;
        }

        private static ByteList PackToSixBits(ByteList input)
        {
            ByteList result = new ByteList();
            int i;
            int k = 0;
            while (k < input.Count)
            {
                // Up to three bytes are combined with the first byte in the lowest bits.
                i = input[k++];
                if (k < input.Count)
                {
                    i = (input[k++] << 8) + i;
                }
                if (k < input.Count)
                {
                    i = (input[k++] << 16) + i;
                }
                result.AddRange(SplitToSixBits(i));
            }
            // This drops trailing values that hold only padding. 1 byte keeps (4+2)/3 = 2 values,
            // 2 bytes keep 3 and 3 bytes keep 4, so [79] packs to [15, 1].
            result.Resize((input.Count * 4 + 2) / 3);
            return result;
        }

        private static System.Collections.Generic.List<byte> JoinSixBits(int value)
        {
            System.Collections.Generic.List<byte> result = new System.Collections.Generic.List<byte>();
            int i = 0;
            // Reading from the low byte takes the last six-bit value first and shifts it up as the
            // others are added, so the first value ends in the low six bits, undoing
            // SplitToSixBits.
            for (int k = 1; k <= 4; k++)
            {
                i <<= 6;
                i += value & SixBitMask;
                value >>= 8;
            }
            for (int l = 1; l <= 3; l++)
            {
                result.Add(Convert.ToByte(i & 255));
                i >>= 8;
            }
            return result;
        }

        private static ByteList UnpackFromSixBits(ByteList input)
        {
            ByteList result = new ByteList();
            int j = input.Count;
            // A count with remainder 1 cannot hold a whole byte and yields an empty result, and
            // packing never produces such a count.
            if (j % 4 != 1)
            {
                // This pads the passed list with zeros to a multiple of four. Remainder 2 gets two
                // zeros because the first one makes it 3.
                if (input.Count % 4 == 2)
                {
                    input.Add(0);
                }
                if (input.Count % 4 == 3)
                {
                    input.Add(0);
                }
                int i;
                for (int k = 0; k < input.Count; k += 4)
                {
                    i = input[k + 3];
                    i = (input[k + 2] << 8) + i;
                    i = (input[k + 1] << 16) + i;
                    i = (input[k] << 24) + i;
                    result.AddRange(JoinSixBits(i));
                }
                // [15, 1] pads to [15, 1, 0, 0], joins to 79, 0, 0 and is cut to 2 * 3 / 4 = 1
                // byte.
                result.Resize(j * 3 / 4);
            }
            return result;
        }
    }
}
