/*
 * Compares strings so that values starting with a digit are left-padded with spaces to equal
 * length before comparing, which lines numbers up by place value.
 */
using System;
using System.Collections;

namespace WELMEVEX
{
    /// <summary>
    /// Helper class for sorting alpha numerical strings
    /// </summary>
    public class AlphaNumComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string s1 = (string)x;
            string s2 = (string)y;
            if (string.IsNullOrEmpty(s1))
            {
                // Null or empty input becomes a single space, so the first-character test below
                // never indexes an empty string.
                s1 = " ";
            }
            if (string.IsNullOrEmpty(s2))
            {
                s2 = " ";
            }
            // If either value starts with a character above '9', such as a letter, both compare
            // unpadded.
            if (s1[0] > '9' || s2[0] > '9')
            {
                return s1.CompareTo(s2);
            }

            int maxLength = Math.Max(s1.Length, s2.Length);
            // For "9" against "10", the comparison is between " 9" and "10".
            return s1.PadLeft(maxLength, ' ').CompareTo(s2.PadLeft(maxLength, ' '));
        }
    }
}
