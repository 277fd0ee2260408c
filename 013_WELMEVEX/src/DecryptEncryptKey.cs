/*
 * XORs each character of the input with a fixed key; because XOR undoes itself, running DecryptKey
 * on its own output returns the original text.
 */
using System;
using System.Text;

namespace WELMEVEX
{
    public static class DecryptEncryptKey
    {
        static int key = 129;
        
        public static string DecryptKey(string textToDecrypt)
        {
            StringBuilder inSb = new StringBuilder(textToDecrypt);
            StringBuilder outSb = new StringBuilder(textToDecrypt.Length);
            Char c;
            for (int i = 0; i < textToDecrypt.Length; i++)
            {
                c = inSb[i];
                // Output length always equals input length, one character out for each character
                // in.
                c = (Char)(c ^ key);
                outSb.Append(c);
            }
            return outSb.ToString();
        }
    }
}
