namespace WELMEVEX.Security
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;

    /// <summary>生成密钥的代码</summary>
    public class KeyCodeGenerator
    {
        #region "CONSTANTES"

        /// <summary>
        /// Thirty-two symbols, so every 5-bit value from 0 to 31 maps to exactly one character.
        /// </summary>
        private static char[] charset = new char[] {
            '0','1','2','3','4','5','6','7','8','9',
            'A','B','E','F','G','H','I','J','K','L','M','P','Q','R','S','T','U','V','W','X','Y','Z'};

        #endregion "CONSTANTES"

        #region "Contructores"

        public KeyCodeGenerator() { }

        #endregion "Contructores"

        #region "Metodos Privados"

        /// <summary>
        /// Splits the stream into 5-bit values, most significant bit first; it reads from the start
        /// whatever the stream's current position.
        /// </summary>
        private static IEnumerable<int> BitReader(System.IO.Stream byteData)
        {
            List<int> resultList = new List<int>();

            byteData.Seek(0, System.IO.SeekOrigin.Begin);

            IEnumerable<bool> byteDataBits =
                byteData.ReadBits().ToList();

            //
            // Create a copy of the original bits
            //
            List<bool> byteDataBitsList = new List<bool>(byteDataBits);

            //
            // Pad the bits if we are not a multiple of five...
            //
            List<bool> paddingBits =
                byteDataBitsList.Take(5 - byteDataBits.Count() % 5).ToList();

            //
            // Append the padding bits if we have any...
            //
            byteDataBitsList.AddRange(paddingBits);


            //
            // Run through the bits and generate the results
            //
            int Rc5 = 0;
            int loc = 0;

            // A value is stored only when the next bit arrives, so the last full group is still
            // pending when the loop ends.
            foreach (bool bit in byteDataBitsList)
            {
                //
                // Check to see if we have a value to "apply"
                //
                if (loc == 5)
                {
                    //
                    // Add this to the list
                    //
                    resultList.Add(Rc5);

                    //
                    // Clear out the current value
                    //
                    Rc5 = 0;
                    loc = 0;
                }

                //
                // Set the value
                //
                Rc5 = (Rc5 << 1) + (bit ? 1 : 0);
                loc++;
            }

            //
            // Should we still have one more?
            //
            if (loc != 0)
            {
                //
                // We dont get a chance to have this block process it
                // so we have to do it here, we should have the proper
                // amount of bits so we are ready to apply
                //
                Rc5 <<= 5 - loc;

                //
                // Add it
                //
                resultList.Add(Rc5);
            }

            //
            // Return the results
            //
            return resultList;
        }

        /// <summary>
        /// Packs 5-bit values back into bytes, most significant bit first. Trailing bits that do
        /// not fill a whole byte are dropped. For example, 2 values are 10 bits, which give 1 byte
        /// with 2 bits discarded; this is how the padding from BitReader falls away.
        /// </summary>
        private static byte[] WriteBits(IEnumerable<int> bitData)
        {
            List<byte> resultList = new List<byte>();

            int crave = 0;
            int added = 0;

            foreach (int result in bitData.ToList())
            {
                while (added >= 8)
                {
                    // Takes the top 8 of the accumulated bits.
                    resultList.Add((byte)((crave >> added % 8) & 0xFF));
                    added -= 8;
                    // Keeps only the bits not yet written, so the accumulator stays small.
                    crave &= (1 << (added % 8)) - 1;
                }

                added += 5;
                // Only the low 5 bits of each value are used.
                crave = (crave << 5) + (result & 0x1F);
            }

            while (added >= 8)
            {
                resultList.Add((byte)((crave >> added % 8) & 0xFF));
                added -= 8;
                crave &= (1 << (added % 8)) - 1;
            }

            return resultList.ToArray();
        }

        #endregion "Metodos Privados"

        #region "Metodos Publicos"
        /// <param name="data">The byte data to convert to a key code.</param>
        /// <param name="chunkSize">The size of each logical group of characters.</param>
        /// <param name="minOprhanSize">
        /// The minimum size of a group that will be left at the end of
        /// the key code.  If the group is lower then this, then the key code will
        /// skip this group by subtracting it from the end (expontential orphan measures
        /// are ignored).  However, the largest of these lower bound orphans (orphan size)
        /// can only exist if and only if there is one - so if it is all of the data.
        /// </param>
        /// <returns>
        /// A string that is made up of values from a specified character set.  This is
        /// generally used for product keys.
        /// </returns>
        public static string Generate(byte[] data, int chunkSize = 4, int minOprhanSize = 2)
        {
            //
            // Create an output
            //
            System.Text.StringBuilder output =
                new System.Text.StringBuilder();

            //
            // Create a memory stream to hold the data
            //
            using (System.IO.Stream ms = new System.IO.MemoryStream())
            {
                //
                // Write the data to the stream
                //
                ms.Write(data, 0, data.Length);

                //
                // Read the bits out of the stream
                //
                IEnumerable<int> bits =
                    BitReader(ms);

                //
                // Get the total count of bits...
                //
                int total = bits.Count();

                //
                // Create the offset
                //
                int offset = 0;

                //
                // Check the orphan...
                //
                if (total % chunkSize >= minOprhanSize)
                {
                    //
                    // Create the offset...
                    //
                    offset = total % chunkSize;

                    //
                    // Create the chunk
                    //
                    output
                        .Append(bits.Take(offset)
                                    .Aggregate(string.Empty,
                                                (cur, result) =>
                                                        cur + charset[result].ToString()));
                }


                //
                // Read the data in chunk-size blocks
                //
                for (; offset < total; offset += chunkSize)
                {
                    //
                    // Create the chunk
                    //
                    output
                        .Append(bits.Skip(offset)
                                    .Take(chunkSize)
                                    .Aggregate(string.Empty,
                                                (cur, result) =>
                                                        cur + charset[result].ToString()));

                    // A dash follows a chunk only if more than minOprhanSize values remain after
                    // it, so the last chunk never gets a trailing dash. For example, 16 bytes are
                    // 128 bits, padded to 130, which gives 26 values. 26 % 4 = 2, which is at
                    // least 2, so the code starts with a 2-character group followed by six groups
                    // of 4.
                    if ((total - offset - chunkSize) > minOprhanSize)
                    {
                        //
                        // Add a separator
                        //
                        output.Append("-");
                    }
                }
            }

            //
            // Return the data
            //
            return output.ToString();
        }

        /// <summary>Attempts to decode the key code into a byte stream.</summary>
        /// <param name="keyCode">The key code to decode into.</param>
        /// <returns>The byte array of the data that the key code originally held.</returns>
        public static byte[] Decode(string keyCode)
        {
            //
            // Create a character set list
            //
            List<char> charSetList =
                new List<char>(charset);

            //
            // Create a list of results
            //
            IEnumerable<int> results =
                (from keyCodeCharacter in keyCode.ToUpper()
                 where keyCodeCharacter != '-'
                 select charSetList.IndexOf(keyCodeCharacter));

            //
            // Return the uncompressed data
            //
            return WriteBits(results);
        }
        #endregion "Metodos Publicos"
    }
}
