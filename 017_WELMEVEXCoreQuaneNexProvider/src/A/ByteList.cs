/*
 * A list of bytes that converts to and from strings at one byte per character, with a copy
 * constructor and a resize that trims from the end or pads with zero bytes.
 */
using System.Collections.Generic;
using System.Text;

namespace A
{
    internal class ByteList : List<byte>
    {
        public ByteList()
            : base()
        { }

        public ByteList(string text)
            : base()
        {
            for (int i = 0; i < text.Length; i++)
            {
                // The cast keeps only the low 8 bits of each character, so 'A' (65) stays 65 but
                // characters above 255 lose their high bits.
                Add((byte)text[i]);
            }
        }

        public ByteList(ByteList source)
            : base()
        {
            for (int i = 0; i < source.Count; i++)
            {
                Add(source[i]);
            }
        }

        public void Resize(int count)
        {
            // A negative count leaves the list unchanged.
            if (count >= 0)
            {
                while (count != Count)
                {
                    if (count < Count)
                    {
                        RemoveAt(Count - 1);
                        continue;
                    }
                    Add(0);
                }
            }
        }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < Count; i++)
            {
                result.Append((char)this[i]);
            }
            return result.ToString();
        }
    }
}
